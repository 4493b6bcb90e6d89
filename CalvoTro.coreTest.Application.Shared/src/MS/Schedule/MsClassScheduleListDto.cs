/*
 * Obsolete list of schedule entries. The constructor sets ClassScheduleItems to an empty list, so
 * it is non-null after construction.
 */
using System.Collections.Generic;

using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Schedule.Dto;


namespace CalvoTro.coreTest.MS.Schedule
{
    [System.Obsolete]
    public class MsClassScheduleListDto : TaldanoItemDto
    {
        public MsClassScheduleListDto()
        {
            ClassScheduleItems = new List<MsClassScheduleListItemDto>();
        }

        public IList<MsClassScheduleListItemDto> ClassScheduleItems { get; set; }
    }
}
