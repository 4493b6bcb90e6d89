/*
 * Holds lecturer search results. The constructor starts the list empty, so an empty search still
 * yields a non-null list.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Lecturer.Dto
{
    public class MsFoundLecturersDto : TaldanoBaseDto
    {
        public MsFoundLecturersDto()
        {
            Lecturers = new List<MsFoundLecturerDto>();
        }

        public IList<MsFoundLecturerDto> Lecturers { get; set; }
    }
}
