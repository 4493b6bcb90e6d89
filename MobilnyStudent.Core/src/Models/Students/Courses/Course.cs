/*
 * Describes one course of study with strings for mode, field, department and degree.
 */
namespace MobilnyStudent.Core.Models.Students.Courses
{
    public class Course
    {
        public int Id { get; set; }
        public string StudyMode { get; set; }
        public string FieldOfStudy { get; set; }
        public string Department { get; set; }
        public string Degree { get; set; }
    }
}
