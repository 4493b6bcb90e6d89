/*
 * One dependency rule: its dependency type, the key id it refers to and a boolean Action, all as
 * plain settable properties.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsDependenceDto : TaldanoBaseDto
    {
        public PollingQuestionDependencyType DependencyType { get; set; }
        public int KeyId { get; set; }
        public bool Action { get; set; }
    }
}
