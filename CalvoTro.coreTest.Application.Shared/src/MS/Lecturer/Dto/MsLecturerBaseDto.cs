/*
 * Base for the lecturer DTOs; it adds position and degree to TaldanoItemDto, and both feed
 * FullName below.
 */
using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Lecturer.Dto
{
    public class MsLecturerBaseDto : TaldanoItemDto
    {
        public MsLecturerBaseDto()
        {
        }

        public string Position { get; set; }
        public string Degree { get; set; }
    }
}
