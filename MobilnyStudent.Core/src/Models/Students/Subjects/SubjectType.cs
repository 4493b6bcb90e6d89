/*
 * Members are stored as character codes: List is 'N' and Module is 'T'.
 */
namespace MobilnyStudent.Core.Models.Students.Subjects;

public enum SubjectType
{
    List = 'N',
    Module = 'T'
}
