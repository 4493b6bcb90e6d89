/*
 * Holds per-semester polling groups, one MsPollingsSemesterDto each; the list is created empty so
 * callers can append.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsPollingsSemestersDto : TaldanoBaseDto
    {
        public MsPollingsSemestersDto()
        {
            PollingSemesters = new List<MsPollingsSemesterDto>();
        }

        public IList<MsPollingsSemesterDto> PollingSemesters { get; set; }
    }
}
