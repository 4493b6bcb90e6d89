using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.ProAkademia.Subject.Dto;

namespace CalvoTro.coreTest.MS.Subjects.Dto
{
    /// <summary>
    /// Holds only the result message of a sign-off.
    /// </summary>
    public class MsSubjectSignoffOutputDto : TaldanoBaseDto
    {
        public string Message { get; set; }
    }
}
