using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;
using CalvoTro.coreTest.ProAkademia.Data;
using CalvoTro.coreTest.ProAkademia.Polling.DTO;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    /// <summary>
    /// A rule that acts on the target named by KeyId.
    /// </summary>
    public class MsDependenceDto : TaldanoBaseDto
    {
        public PollingQuestionDependencyType DependencyType { get; set; }
        public int KeyId { get; set; }
        public bool Action { get; set; }
    }
}
