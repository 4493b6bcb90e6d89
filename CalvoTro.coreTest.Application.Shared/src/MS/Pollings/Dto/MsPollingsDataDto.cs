/*
 * Holds polling summaries, used by the dashboard; the constructor starts the list empty.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsPollingsDataDto : TaldanoBaseDto
    {
        public IList<MsPollingDataDto> Pollings { get; set; }

        public MsPollingsDataDto()
        {
            Pollings = new List<MsPollingDataDto>();
        }
    }
}
