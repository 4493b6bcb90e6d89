/*
 * A student's plan with its name and plan profile.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.MS.Profile.Dto
{
    public class MsStudentPlanDto : TaldanoBaseDto
    {
        /// <summary>
        /// Name of the plan
        /// </summary>
        public string Name { get; set; }

        public PlanProfile PlanProfile { get; set; }

        /// <summary>
        /// Overrides the base to return a PlanRequestIdDto, so requests built from this plan carry
        /// PlanProfile along with Id.
        /// </summary>
        public override RequestIdDto GetRequestIdDto() =>
            new PlanRequestIdDto { Id = Id, PlanProfile = PlanProfile };
    }
}
