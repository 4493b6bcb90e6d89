/*
 * Extends Subject with an hours count and two grade lists, Grades and PartialGrades, both starting
 * empty rather than null.
 */
using System.Collections.Generic;
using System.Linq;

namespace MobilnyStudent.Core.Models.Students.Subjects
{
    public class SubjectModuleDetails : Subject
    {
        public int HoursAmount { get; set; }
        public IEnumerable<Grade> Grades { get; set; } = Enumerable.Empty<Grade>();
        public IEnumerable<Grade> PartialGrades { get; set; } = Enumerable.Empty<Grade>();
    }
}
