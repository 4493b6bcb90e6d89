/*
 * Two session roles: Student is 0 and Lecturer is 1.
 */
namespace MobilnyStudent.Core.Models.Session;

public enum PersonType
{
    Student,
    Lecturer
}
