/*
 * A save request for a filled polling: an operation type plus answer sets.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsSavePersonPollingInputDto : RequestIdDto
    {
        public MsSavePersonPollingInputDto()
        {
            AnswerSets = new List<MsAnswerSetInputDto>();
        }

        public PollingSaveOperationType OperationType { get; set; }

        /// <summary>
        /// A public field, filled with an empty list by the constructor.
        /// </summary>
        public IList<MsAnswerSetInputDto> AnswerSets;
    }
}
