/*
 * Sign-up result holding one message string.
 */
using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Subjects.Dto
{
    public class MsSubjectSignupOutputDto : TaldanoBaseDto
    {
        public string Message { get; set; }
    }
}
