/*
 * Identity request that also carries a PlanProfile value for study plan calls.
 */
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.Dto
{
    public class PlanRequestIdDto : RequestIdDto
    {
        public PlanProfile PlanProfile { get; set; }
    }
}
