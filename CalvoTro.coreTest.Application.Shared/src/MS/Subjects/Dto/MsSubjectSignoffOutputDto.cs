/*
 * Result holding a single message string.
 */
using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Subjects.Dto
{
    public class MsSubjectSignoffOutputDto : TaldanoBaseDto
    {
        public string Message { get; set; }
    }
}
