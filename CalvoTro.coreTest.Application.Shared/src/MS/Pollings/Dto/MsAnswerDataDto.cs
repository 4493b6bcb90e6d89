/*
 * Wraps a list of answer sets in the public field Sets, which starts as an empty list.
 */
using System.Collections.Generic;

using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsAnswerDataDto : TaldanoBaseDto
    {
        public IList<MsAnswerSetDto> Sets = new List<MsAnswerSetDto>();
    }
}
