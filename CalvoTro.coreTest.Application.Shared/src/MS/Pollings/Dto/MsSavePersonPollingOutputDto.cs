/*
 * A save response returning answer sets; the constructor makes Sets an empty list rather than
 * null.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsSavePersonPollingOutputDto : TaldanoBaseDto
    {
        public MsSavePersonPollingOutputDto()
        {
            Sets = new List<MsAnswerSetOutputDto>();
        }

        public IList<MsAnswerSetOutputDto> Sets { get; set; }
    }
}
