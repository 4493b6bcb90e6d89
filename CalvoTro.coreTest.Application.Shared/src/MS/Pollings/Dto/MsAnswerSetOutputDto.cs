/*
 * Result of submitting an answer set: a success flag and a list of messages, which the constructor
 * sets to an empty list.
 */
using System.Collections.Generic;

using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsAnswerSetOutputDto : TaldanoItemDto
    {
        public MsAnswerSetOutputDto()
        {
            Messages = new List<string>();
        }

        public bool Corretly { get; set; }

        public IList<string> Messages { get; set; }
    }
}
