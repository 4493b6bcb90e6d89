/*
 * Summarises one semester of subjects: average grade, state, session and make-up session dates,
 * and the subjects themselves.
 */
using MobilnyStudent.Core.Models.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MobilnyStudent.Core.Models.Students.Subjects
{
    public class SubjectSemester
    {
        public int Id { get; set; }
        public Semester Semester { get; set; }
        /// <summary>
        /// AverageGrade is nullable, so it can be absent. The DateTime members below are not
        /// nullable and fall to DateTime.MinValue when unset.
        /// </summary>
        public decimal? AverageGrade { get; set; }
        public string SemesterState { get; set; }
        public SemesterStateType SemesterStateType { get; set; }
        public SubjectType Type { get; set; }
        public DateTime SessionFrom { get; set; }
        public DateTime SessionTo { get; set; }
        public DateTime MakeUpSessionFrom { get; set; }
        public DateTime MakeUpSessionTo { get; set; }
        public IEnumerable<Subject> Subjects { get; set; } = Enumerable.Empty<Subject>();
    }
}
