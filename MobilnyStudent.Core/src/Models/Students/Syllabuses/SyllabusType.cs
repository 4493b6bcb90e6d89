/*
 * Three syllabus kinds, with NoDefined as the zero default value.
 */
namespace MobilnyStudent.Core.Models.Students.Syllabuses;

public enum SyllabusType
{
    NoDefined,
    GeneralAcademic,
    Practical
}
