/*
 * Schedule list entry, marked obsolete, that turns itself into a schedule request covering only
 * the current day.
 */
using System;

using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.MS.Schedule.Dto
{
    [System.Obsolete]
    public class MsClassScheduleListItemDto : TaldanoItemDto
    {
        public MsScheduleType ScheduleType { get; set; }

        public bool IsPlanVisible { get; set; }

        /// <summary>
        /// DateFrom and DateTo both get today's local date at midnight. The date is read again on
        /// each call, so the request spans a single day.
        /// </summary>
        public override RequestIdDto GetRequestIdDto()
        {
            return new MyScheduleRequestDto
            {
                Id = Id,
                ScheduleType = ScheduleType,
                DateFrom = DateTime.Now.Date,
                DateTo = DateTime.Now.Date,
            };
        }
    }
}
