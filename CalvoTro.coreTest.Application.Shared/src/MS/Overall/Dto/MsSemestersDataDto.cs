/*
 * Holds semesters with dates; the constructor starts the list empty rather than null.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Overall.Dto
{
    public class MsSemestersDataDto : TaldanoBaseDto
    {
        public MsSemestersDataDto()
        {
            Semesters = new List<MsSemesterDataDto>();
        }

        public IList<MsSemesterDataDto> Semesters { get; set; }
    }
}
