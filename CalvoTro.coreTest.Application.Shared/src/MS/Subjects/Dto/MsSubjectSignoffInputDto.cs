/*
 * Request that adds only a student subject id to RequestDto.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.MS.Subjects.Dto
{
    public class MsSubjectSignoffInputDto : RequestDto
    {
        public int StudentSubjectId {get; set; }
    }
}
