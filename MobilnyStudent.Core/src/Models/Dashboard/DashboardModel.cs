/*
 * Groups the five dashboard sections into one object. Each section reference stays null until it
 * is assigned, so readers should check before use.
 */
namespace MobilnyStudent.Core.Models.Dashboard
{
    public class DashboardModel
    {
        public DashboardCalendar Calendar { get; set; }
        public DashboardCourseSummary CourseSummary { get; set; }
        public DashboardFinances Finances { get; set; }
        public DashboardScholarships Scholarships { get; set; }
        public DashboardSurveys Surveys { get; set; }
    }
}
