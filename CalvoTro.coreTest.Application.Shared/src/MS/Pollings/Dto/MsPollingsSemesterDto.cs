/*
 * Groups polling summaries under one semester, extending SemesterBaseDto; the list starts empty.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsPollingsSemesterDto : SemesterBaseDto
    {
        public MsPollingsSemesterDto()
        {
            Pollings = new List<MsPollingDataDto>();
        }

        public IList<MsPollingDataDto> Pollings { get; set; }
    }
}
