/*
 * One grade with its symbol, a passing flag and an optional date.
 */
using System;

namespace MobilnyStudent.Core.Models.Students.Subjects
{
    public class Grade
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string GradeSymbol { get; set; }
        public bool PassingGrade { get; set; }
        public DateTime? Date { get; set; }
    }
}
