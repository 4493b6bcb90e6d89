/*
 * A plan module: the subject itself plus its forms. ModuleForms starts empty, while PlanSubject
 * starts null.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Profile.Dto
{
    public class MsPlanModuleDto : TaldanoBaseDto
    {
        public MsPlanModuleDto()
        {
            ModuleForms = new List<MsPlanSubjectDto>();
        }

        public MsPlanSubjectDto PlanSubject { get; set; }
        public IList<MsPlanSubjectDto> ModuleForms { get; set; }
    }
}
