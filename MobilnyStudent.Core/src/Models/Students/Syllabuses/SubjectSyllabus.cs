/*
 * One syllabus entry with hours, ECTS, forms, plan and semester. ModuleForms nests entries of this
 * same type.
 */
using System.Collections.Generic;
using System.Linq;

namespace MobilnyStudent.Core.Models.Students.Syllabuses
{
    public class SubjectSyllabus
    {
        public int Id { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public int Hours { get; set; }
        /// <summary>
        /// Hours 45 gives "45 h". Ects 2.5 gives "2.5 ECTS" or "2,5 ECTS" depending on the current
        /// culture.
        /// </summary>
        public string HoursString { get => $"{Hours} h"; }
        public float Ects { get; set; }
        public string EctsString { get => $"{Ects} ECTS"; }
        public string Form { get; set; }
        public string PassForm { get; set; }
        public int PlanId { get; set; }
        public int Semester { get; set; }
        public SyllabusType Type { get; set; }
        public IEnumerable<SubjectSyllabus> ModuleForms { get; set; } = Enumerable.Empty<SubjectSyllabus>();
    }
}
