/*
 * Container of scholarship semesters. The constructor sets an empty list, so SchoolarshipSemesters
 * is non-null after construction.
 */
using System.Collections.Generic;

using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Schoolarship.Dto
{
    public class MsSchoolarshipsSemestersDto : TaldanoBaseDto
    {
        public MsSchoolarshipsSemestersDto()
        {
            SchoolarshipSemesters = new List<MsSchoolarshipSemesterDto>();
        }

        public IList<MsSchoolarshipSemesterDto> SchoolarshipSemesters { get; set; }
    }
}
