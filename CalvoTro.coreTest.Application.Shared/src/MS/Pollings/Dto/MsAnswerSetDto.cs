/*
 * Describes one answer set: an optional lecturer id, flags for choosing a lecturer, a picture with
 * a visibility flag, and its answers. Picture and Answers start non-null, so consumers can read or
 * append to them at once.
 */
using System.Collections.Generic;

using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Login.Dto;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsAnswerSetDto : TaldanoItemDto
    {
        public int? LecturerId { get; set; }

        public bool CanChooseLecturer { get; set; }

        public bool MustChooseLecturer { get; set; }

        public MsPictureDto Picture { get; set; } = new MsPictureDto();

        public bool PictureVisible { get; set; }

        public IList<MsAnswerDto> Answers { get; set; } = new List<MsAnswerDto>();
    }
}
