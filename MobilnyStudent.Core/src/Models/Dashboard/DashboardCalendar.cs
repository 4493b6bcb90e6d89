/*
 * Carries one calendar entry for the dashboard as a plain settable model. Nothing here computes or
 * checks values, so TimeString is set on its own and can disagree with TimeFrom and TimeTo.
 */
using MobilnyStudent.Core.Models.Common;
using System;

namespace MobilnyStudent.Core.Models.Dashboard
{
    public class DashboardCalendar
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool OnlyHours { get; set; }
        public string Form { get; set; }
        public string Group { get; set; }
        public DateTime Date { get; set; }
        public TimeSpan TimeFrom { get; set; }
        public TimeSpan TimeTo { get; set; }
        public string TimeString { get; set; }
        public Lecturer Lecturer { get; set; }
        public bool LecturerVisible { get; set; }
        /// <summary>
        /// ScheduleType and IncidentType are typed as object, so readers must test or cast them
        /// before use. Both default to null.
        /// </summary>
        public object ScheduleType { get; set; }
        public object IncidentType { get; set; }
        public string IncidentString { get; set; }
        public string IncidentColor { get; set; }
        public string Label { get; set; }
        public string Comments { get; set; }
    }
}
