/*
 * Pairs the arrears state with the charge list; both references start null unless set.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.MS.Finances
{
    public class MsFinancesDto : TaldanoBaseDto
    {
        public MsArrearsStateDto ArrearsState { get; set; }
        public MsChargesDto Charges { get; set; }
    }
}
