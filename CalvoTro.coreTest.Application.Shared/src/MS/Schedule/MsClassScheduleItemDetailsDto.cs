/*
 * Extends a schedule item with an address, a passing form and a list of lecturers, which the
 * constructor sets to an empty list.
 */
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Schedule
{
    public class MsClassScheduleItemDetailsDto : MsClassScheduleItemDto
    {
        public MsClassScheduleItemDetailsDto()
        {
            ClassScheduleLecturer = new List<MsClassScheduleLecturerDto>();
        }

        public string Address { get; set; }

        public string PassingForm { get; set; }

        public IList<MsClassScheduleLecturerDto> ClassScheduleLecturer { get; set; }
    }
}
