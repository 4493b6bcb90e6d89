/*
 * Holds the plan subjects for one semester, extending SemesterBaseDto; the list starts empty.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Profile.Dto
{
    public class MsPlanSemesterDto : SemesterBaseDto
    {
        public MsPlanSemesterDto()
        {
            PlanSubjects = new List<MsPlanSubjectDto>();
        }

        public IList<MsPlanSubjectDto> PlanSubjects { get; set; }
    }
}
