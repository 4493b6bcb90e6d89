/*
 * Class schedule for the range from DateFrom to DateTo. The constructor creates an empty item
 * list, so ClassScheduleGroups is non-null after construction.
 */
using System;
using System.Collections.Generic;

using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.MS.Schedule.Dto
{
    public class MsMyClassScheduleDto : TaldanoItemDto
    {
        public MsMyClassScheduleDto()
        {
            ClassScheduleGroups = new List<MsClassScheduleItemDto>();
        }

        public IList<MsClassScheduleItemDto> ClassScheduleGroups { get; set; }

        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }
    }
}
