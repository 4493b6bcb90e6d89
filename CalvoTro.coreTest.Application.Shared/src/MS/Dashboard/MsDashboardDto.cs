/*
 * Gathers what the dashboard screen needs into one object: arrears flags and state, course of
 * study, scholarship, pollings and the class schedule.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Dashboard.Dto;
using CalvoTro.coreTest.MS.Finances;
using CalvoTro.coreTest.MS.Pollings.Dto;
using CalvoTro.coreTest.MS.Schedule;
using CalvoTro.coreTest.MS.Schoolarship.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Dashboard
{
    public class MsDashboardDto : TaldanoBaseDto
    {
        /// <summary>
        /// After construction PollingsData and ClassScheduleGroups are non-null, and
        /// ArrearsAffectedStuds is too through its initializer. ArrearsState, CourseOfStudy and
        /// Schoolarship stay null until a caller sets them.
        /// </summary>
        public MsDashboardDto()
        {
            PollingsData = new MsPollingsDataDto();

            ClassScheduleGroups = new List<MsClassScheduleItemDto>();
        }

        /// <summary>
        /// Maps int keys to bool flags; a Dictionary holds each key at most once.
        /// </summary>
        public IDictionary<int, bool> ArrearsAffectedStuds { get; set; } = new Dictionary<int, bool>();

        public bool ArrearsIsCloseToLimit { get; set; }

        public bool ArrearsIsOverLimit { get; set; }
        
        public MsArrearsStateDto ArrearsState { get; set; }

        public MsCourseOfStudyDashboardDto CourseOfStudy { get; set; }

        public MsSchoolarshipForDashboardDto Schoolarship { get; set; }

        public MsPollingsDataDto PollingsData { get; set; }

        public IList<MsClassScheduleItemDto> ClassScheduleGroups { get; set; }
    }
}
