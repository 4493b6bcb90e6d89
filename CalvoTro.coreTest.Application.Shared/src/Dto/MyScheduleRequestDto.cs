/*
 * Schedule request with a start date and an optional end date; DateTo may be null.
 */
using System;

namespace CalvoTro.coreTest.Dto
{
    public class MyScheduleRequestDto : ScheduleRequestIdDto
    {
        public DateTime DateFrom { get; set; }

        public DateTime? DateTo { get; set; }
    }
}
