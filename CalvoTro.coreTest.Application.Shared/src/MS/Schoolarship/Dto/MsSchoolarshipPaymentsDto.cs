/*
 * Payment summary that runs the base constructor first and then sets Payments to an empty list.
 */
using System.Collections.Generic;
using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Schoolarship.Dto
{
    public class MsSchoolarshipPaymentsDto : SchoolarshipPaymentsBaseDto
    {
        public MsSchoolarshipPaymentsDto() : base()
        {
            Payments = new List<MsPaymentDto>();
        }

        public IList<MsPaymentDto> Payments { get; set; }
    }
}
