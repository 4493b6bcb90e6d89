/*
 * Maps study-plan DTOs into syllabus models: the plan header, semesters with their subject rows,
 * and module rows with nested module forms. The SyllabusType comes from the plan's PlanProfile,
 * and callers pass it into the semester and row overloads, which stamp it on every row because the
 * row DTOs do not supply one. Nested collections are lazy Select results.
 */
using MobilnyStudent.Core.Models.Common;
using MobilnyStudent.Core.Models.Students.Syllabuses;
using System.Linq;
using CTP = CalvoTro.coreTest.MS.Profile.Dto;
using CTC = CalvoTro.coreTest.MS.Const;


namespace MobilnyStudent.ApiPa.Mappings
{
    public static class SyllabusesMapper
    {
        public static Syllabus MapFrom(CTP.MsStudentPlanDto dto)
        {
            var syllabus = new Syllabus
            {
                Id = dto.Id,
                Name = dto.Name,
                Type = MapFrom(dto.PlanProfile)
            };
            return syllabus;
        }

        /// <summary>
        /// An enum cast performs no validation. A PlanProfile value with no matching SyllabusType
        /// member still converts without error, so both enums must share numbering.
        /// </summary>
        public static SyllabusType MapFrom(CTC.PlanProfile dto) => (SyllabusType)dto;

        /// <summary>
        /// The semester Id fills both the wrapper Id and the nested Semester Id. Each plan subject
        /// gets the same type.
        /// </summary>
        public static SemesterSubjectsSyllabuses MapFrom(CTP.MsPlanSemesterDto dto, SyllabusType type)
        {
            var syllabus = new SemesterSubjectsSyllabuses
            {
                Id = dto.Id,
                Semester = new Semester
                {
                    Id = dto.Id,
                    Number = dto.Number,
                    Name = dto.Name
                },
                SubjectsSyllabuses = dto.PlanSubjects.Select(x => MapFrom(x, type))
            };
            return syllabus;
        }
        /// <summary>
        /// Semestr is copied as given. Type is not read from the DTO; it always comes from the
        /// caller.
        /// </summary>
        public static SubjectSyllabus MapFrom(CTP.MsPlanSubjectDto dto, SyllabusType type)
        {
            var subject = new SubjectSyllabus
            {
                Id = dto.Id,
                Number = dto.SubjectNumber,
                Name = dto.SubjectName,
                Ects = dto.Ects,
                Hours = dto.Hours,
                Semester = dto.Semestr,
                PlanId = dto.PlanId,
                Form = dto.Form,
                PassForm = dto.PassingForm,
                Type = type
            };
            return subject;
        }

        /// <summary>
        /// A module row takes its fields from PlanSubject and maps ModuleForms recursively with the
        /// same type, which the row itself carries too.
        /// </summary>
        public static SubjectSyllabus MapFrom(CTP.MsPlanModuleDto dto, SyllabusType type)
        {
            // Nested forms are mapped only when ModuleForms is enumerated.
            var subject = new SubjectSyllabus
            {
                Id = dto.PlanSubject.Id,
                Number = dto.PlanSubject.SubjectNumber,
                Name = dto.PlanSubject.SubjectName,
                Ects = dto.PlanSubject.Ects,
                Hours = dto.PlanSubject.Hours,
                Semester = dto.PlanSubject.Semestr,
                PlanId = dto.PlanSubject.PlanId,
                Form = dto.PlanSubject.Form,
                PassForm = dto.PlanSubject.PassingForm,
                Type = type,
                ModuleForms = dto.ModuleForms.Select(x => MapFrom(x, type)),
            };
            return subject;
        }
    }
}
