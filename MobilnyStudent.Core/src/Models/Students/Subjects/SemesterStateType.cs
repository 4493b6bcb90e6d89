/*
 * Each member's value is the character code of the letter that names it.
 */
namespace MobilnyStudent.Core.Models.Students.Subjects;

public enum SemesterStateType
{
    Z = 'Z',
    W = 'W',
    P = 'P',
    N = 'N'
}
