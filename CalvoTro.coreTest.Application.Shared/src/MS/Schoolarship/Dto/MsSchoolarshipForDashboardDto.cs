/*
 * Payments for a dashboard view. The constructor sets an empty list, so Payments is non-null after
 * construction.
 */
using System.Collections.Generic;

using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Schoolarship.Dto
{
    public class MsSchoolarshipForDashboardDto : TaldanoBaseDto
    {
        public MsSchoolarshipForDashboardDto()
        {
            Payments = new List<MsPaymentDto>();
        }

        public IList<MsPaymentDto> Payments { get; set; }
    }
}
