/*
 * Subject details: the number of hours, plan and lecturer ids, a list of lecturers, grades and
 * partial grades. The constructor sets all three lists to empty, so they can be filled without
 * null checks. IsPlanSubjectVisible is marked obsolete.
 */
using System.Collections.Generic;

using CalvoTro.coreTest.MS.Lecturer.Dto;

namespace CalvoTro.coreTest.MS.Subjects.Dto
{
    public class MsAboutSubjectDto : MsSubjectBaseDto
    {
        public MsAboutSubjectDto()
        {
            Lecturers = new List<MsLecturerDataBaseDto>();
            Grades = new List<MsGradeDto>();
            PartialGrades = new List<MsGradeDto>();
        }

        public int HoursNumber { get; set; }

        public int IdPlanSubject { get; set; }

        [System.Obsolete]
        public bool IsPlanSubjectVisible { get; set; }

        public int IdSubjectLecturer { get; set; }

        public IList<MsLecturerDataBaseDto> Lecturers { get; set; }

        public IList<MsGradeDto> Grades { get; set; }

        public IList<MsGradeDto> PartialGrades { get; set; }
    }
}
