/*
 * Dashboard module with five independent widget toggles, each a boolean that defaults to false,
 * alongside the inherited IsVisible.
 */
namespace MobilnyStudent.Core.Models.Configuration.Modules.Dashboard;

public class DashboardModule : Module
{
    public bool ShowClassScheduleWidget { get; set; }
    public bool ShowCourseOfStudyWidget { get; set; }
    public bool ShowFinancesWidget { get; set; }
    public bool ShowPollsWidget { get; set; }
    public bool ShowScholarshipsWidget { get; set; }
}
