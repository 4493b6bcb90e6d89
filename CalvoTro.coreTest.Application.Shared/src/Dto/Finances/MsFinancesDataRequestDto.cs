/*
 * Finances request that adds an optional charge-type filter and the ForAllPersonStuds flag to the
 * identity fields.
 */
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.Dto.Finances
{
    public class MsFinancesDataRequestDto : RequestIdDto
    {
        public ChargeType? ChargeType { get; set; }

        public bool ForAllPersonStuds { get; set; }
    }
}
