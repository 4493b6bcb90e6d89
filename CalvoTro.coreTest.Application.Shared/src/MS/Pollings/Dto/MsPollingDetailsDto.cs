using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    /// <summary>
    /// Full content of one poll; every part starts non-null so a new instance can be filled in at
    /// once.
    /// </summary>
    public class MsPollingDetailsDto : TaldanoItemDto
    {
        public PollingViewType ViewType { get; set; }

        /// <summary>
        /// A new instance starts opened (being filled in) unless the sender sets another.
        /// </summary>
        public PollingState State { get; set; } = PollingState.Opened;

        public MsSchemeDataDto Scheme { get; set; } = new MsSchemeDataDto();
        public MsDictionaryDataDto Dictionaries { get; set; } = new MsDictionaryDataDto();
        public MsDependentDataDto Dependiences { get; set; } = new MsDependentDataDto();

        public MsAnswerDataDto Answers { get; set; } = new MsAnswerDataDto();
    }
}
