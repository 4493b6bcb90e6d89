/*
 * Identity request plus a StudentDataType; it is the input of IStudentAppService.GetSemestersData.
 */
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.Dto.Student
{
    public class StudentSemestersRequestDto : RequestIdDto
    {
        public StudentDataType DataType { get; set; }
    }
}
