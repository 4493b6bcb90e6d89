/*
 * Two sign-up actions: Add is 0 and Delete is 1.
 */
namespace MobilnyStudent.Core.Models.Students.Subjects;

public enum SubjectSignUpAction
{
    Add,
    Delete
}
