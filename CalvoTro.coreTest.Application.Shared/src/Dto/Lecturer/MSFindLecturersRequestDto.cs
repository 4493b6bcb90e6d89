/*
 * Lecturer search by surname, optional PollingId and a picture flag. It extends RequestDto, so it
 * carries no user Id.
 */
using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.Dto.Lecturer
{
    public class MSFindLecturersRequestDto : RequestDto
    {
        public string Surname { get; set; }

        public int? PollingId { get; set; }

        public bool LoadPictures { get; set; }
    }
}
