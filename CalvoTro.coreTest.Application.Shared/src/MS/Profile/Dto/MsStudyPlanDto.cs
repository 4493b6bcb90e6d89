/*
 * A study plan split into plan semesters; the list starts empty.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Profile.Dto
{
    public class MsStudyPlanDto : TaldanoBaseDto
    {
        public MsStudyPlanDto()
        {
            PlanSemesters = new List<MsPlanSemesterDto>();
        }

        public IList<MsPlanSemesterDto> PlanSemesters { get; set; }
    }
}
