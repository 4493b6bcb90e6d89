/*
 * Announcements module that adds three independent boolean flags to the inherited IsVisible.
 */
namespace MobilnyStudent.Core.Models.Configuration.Modules.Announcements;

public class AnnouncementsModule : Module
{
    public bool ShowAll { get; set; }
    public bool ShowDeanery { get; set; }
    public bool ShowLecturer { get; set; }
}
