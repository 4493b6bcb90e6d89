/*
 * Holds the course figures shown on the dashboard. An average that is never set stays 0, which
 * looks the same as a real zero.
 */
namespace MobilnyStudent.Core.Models.Dashboard
{
    public class DashboardCourseSummary
    {
        public int Year { get; set; }
        public int Semester { get; set; }
        public string Status { get; set; }
        public double AvgGradeTotal { get; set; }
        public double AvgGradeForCurrentSemester { get; set; }
        public double AvgGradeForPreviousSemester { get; set; }
    }
}
