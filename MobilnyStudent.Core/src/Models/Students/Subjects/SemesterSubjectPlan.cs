/*
 * Pairs a semester with its planned subjects.
 */
using MobilnyStudent.Core.Models.Common;
using System.Collections.Generic;
using System.Linq;

namespace MobilnyStudent.Core.Models.Students.Subjects
{
    public class SemesterSubjectPlan
    {
        /// <summary>
        /// Adds nothing to Subject and only gives plan entries their own type.
        /// </summary>
        public class SubjectPlan : Subject
        {
        }

        public Semester Semester { get; set; }
        public IEnumerable<SubjectPlan> SubjectPlans { get; set; } = Enumerable.Empty<SubjectPlan>();
    }
}
