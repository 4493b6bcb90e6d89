/*
 * Pairs an accrual summary with a payment summary. Both are created on construction, so neither is
 * null until a caller replaces it.
 */
using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Schoolarship.Dto
{
    public class MsSchoolarshipDto : TaldanoBaseDto
    {
        public MsSchoolarshipPaymentsDto SchoolarshipAccruals { get; set; } = new MsSchoolarshipPaymentsDto();

        public MsSchoolarshipPaymentsDto SchoolarshipPayments { get; set; } = new MsSchoolarshipPaymentsDto();
    }
}
