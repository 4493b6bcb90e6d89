/*
 * Describes one subject with its ECTS text, forms, type, lecturers, optional sign-up action and
 * grade. Derived types add further details.
 */
using MobilnyStudent.Core.Models.Common;
using System.Collections.Generic;
using System.Linq;

namespace MobilnyStudent.Core.Models.Students.Subjects
{
    public class Subject
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Ects { get; set; }
        public string Form { get; set; }
        public string PassForm { get; set; }
        public SubjectType Type { get; set; }
        /// <summary>
        /// IsModule follows Type on each read.
        /// </summary>
        public bool IsModule => Type == SubjectType.Module;
        public IEnumerable<Lecturer> Lecturers { get; set; } = Enumerable.Empty<Lecturer>();
        public SubjectSignUpAction? SignUpAction { get; set; }
        /// <summary>
        /// Grade is a plain string here, and PassingGrade is stored separately rather than derived
        /// from it.
        /// </summary>
        public string Grade { get; set; }
        public bool PassingGrade { get; set; }
    }
}
