/*
 * Profile module grouping three submodules, each null until assigned.
 */
namespace MobilnyStudent.Core.Models.Configuration.Modules.Profile;

public class ProfileModule : Module
{
    public ProfileInfoModule Profile { get; set; }
    public GroupsModule Groups { get; set; }
    public SyllabusModule Syllabus { get; set; }
}
