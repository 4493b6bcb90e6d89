/*
 * Semester with its scholarships. The constructor creates an empty Schoolarships list, so callers
 * can append straight away.
 */
using System.Collections.Generic;

using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Schoolarship.Dto
{
    public class MsSchoolarshipSemesterDto : SemesterBaseDto
    {
        public MsSchoolarshipSemesterDto()
        {
            Schoolarships = new List<MsSchoolarshipInSemesterDto>();
        }

        public IList<MsSchoolarshipInSemesterDto> Schoolarships { get; set; }
    }
}
