/*
 * Extends the lecturer base with a surname and an optional picture.
 */
using CalvoTro.coreTest.MS.Login.Dto;

namespace CalvoTro.coreTest.MS.Lecturer.Dto
{
    public class MsFoundLecturerDto : MsLecturerBaseDto
    {
        public string Surname { get; set; }
        public MsPictureDto Picture { get; set; }
    }
}
