/*
 * Subject details with the main description and its module forms. ModuleForms starts as an empty
 * list, while AboutSubject stays null until it is set.
 */
using System.Collections.Generic;

using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Subjects.Dto
{
    public class MsSubjectDetailsDto : TaldanoBaseDto
    {
        public MsSubjectDetailsDto()
        {
            ModuleForms = new List<MsAboutSubjectDto>();
        }

        public MsAboutSubjectDto AboutSubject { get; set; }

        public IList<MsAboutSubjectDto> ModuleForms { get; set; }
    }
}
