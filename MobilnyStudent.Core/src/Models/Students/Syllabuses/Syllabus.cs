/*
 * A syllabus id, name and SyllabusType, with no behaviour.
 */
namespace MobilnyStudent.Core.Models.Students.Syllabuses
{
    public class Syllabus
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public SyllabusType Type { get; set; }
    }
}
