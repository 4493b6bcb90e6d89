using System.Collections.Generic;
using System.Linq;
using MobilnyStudent.Core.Models.Common;

namespace MobilnyStudent.Core.Models.Students.Syllabuses;

/// <summary>
/// The subject syllabuses of one semester of a study plan.
/// </summary>
public class SemesterSubjectsSyllabuses
{
    public int Id { get; set; }
    public Semester Semester { get; set; }
    public IEnumerable<SubjectSyllabus> SubjectsSyllabuses { get; set; } = Enumerable.Empty<SubjectSyllabus>();
}
