/*
 * Holds semester items without dates; the constructor creates the list empty.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Overall.Dto
{
    public class MsSemestersDto : TaldanoBaseDto
    {
        public MsSemestersDto()
        {
            Semesters = new List<MsSemesterDto>();
        }

        public IList<MsSemesterDto> Semesters { get; set; }
    }
}
