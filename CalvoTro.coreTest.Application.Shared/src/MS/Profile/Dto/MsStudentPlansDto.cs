/*
 * Holds a student's plans; the constructor starts the list empty rather than null.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Profile.Dto
{
    public class MsStudentPlansDto : TaldanoBaseDto
    {
        public MsStudentPlansDto()
        {
            StudentPlans = new List<MsStudentPlanDto>();
        }

        public IList<MsStudentPlanDto> StudentPlans { get; set; }
    }
}
