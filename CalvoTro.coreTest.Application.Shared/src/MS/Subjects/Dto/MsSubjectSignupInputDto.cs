/*
 * Sign-up request carrying a student subject id and a course-of-group id on top of RequestDto.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.MS.Subjects.Dto
{
    public class MsSubjectSignupInputDto : RequestDto
    {
        public int StudentSubjectId {get; set; }
        public int CourseOfGroupId { get; set; }
    }
}
