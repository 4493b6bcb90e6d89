/*
 * Input for submitting an answer set: an optional chosen lecturer id and the answers, in a list
 * that starts empty.
 */
using System.Collections.Generic;

using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsAnswerSetInputDto : TaldanoBaseDto
    {
        public int? ChoosedLecturerId { get; set; }

        public IList<MsAnswerDto> Answers { get; set; } = new List<MsAnswerDto>();
    }
}
