/*
 * Adds a From/To semester number range to the identity fields of RequestIdDto.
 */
using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.Dto.Dormitories
{
    public class MsDormitoryApplicationsRequestDto : RequestIdDto
    {
        public int SemesterFrom { get; set; }

        public int SemesterTo { get; set; }
    }
}
