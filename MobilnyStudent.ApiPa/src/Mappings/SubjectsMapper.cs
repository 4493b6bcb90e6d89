/*
 * Translates subject DTOs into core models: semester overviews, subject list items, subject
 * details with their modules, grades, lecturers and signup entries. The public overloads call the
 * private ones, so a semester maps each of its subjects, and a details DTO maps its grades,
 * partial grades, lecturers and module forms. Every Type field goes through the SubjectsViewType
 * overload at the end. Collections are assigned as Enumerable.Select results. These are lazy, so
 * items are mapped each time a model's collection is enumerated, but a null source list throws as
 * soon as the mapper runs.
 */
using MobilnyStudent.Core.Models.Common;
using MobilnyStudent.Core.Models.Students.Subjects;
using System.Linq;
using CTS = CalvoTro.coreTest.MS.Subjects.Dto;
using CTC = CalvoTro.coreTest.MS.Const;

namespace MobilnyStudent.ApiPa.Mappings
{
    public static class SubjectsMapper
    {

        /// <summary>
        /// The semester's own Id is reused as both the wrapper Id and the nested Semester Id.
        /// </summary>
        public static SubjectSemester MapFrom(CTS.MsSubjectsSemesterDto dto)
        {
            // Red marks a closed semester (Z), Green one in progress (W); any other colour reads as P.
            var sem = new SubjectSemester()
            {
                Id = dto.Id,
                Semester =  new Semester() { Id = dto.Id, Name = dto.Name, Number = dto.Number },
                Subjects = dto.Subjects.Select(MapFrom),
                SemesterState = dto.State,
                SemesterStateType = dto.StateColor == CTC.MsColorType.Red ? SemesterStateType.Z :
                                    dto.StateColor == CTC.MsColorType.Green ? SemesterStateType.W :
                                    SemesterStateType.P,
                Type = MapFrom(dto.SubjectsView),
                SessionFrom = dto.SessionFrom,
                SessionTo = dto.SessionTo,
                MakeUpSessionFrom = dto.ResitSessionFrom,
                MakeUpSessionTo = dto.ResitSessionTo,
                AverageGrade = dto.AverageGrade,
            };
            return sem;
        }

        /// <summary>
        /// PassingGrade is true only for a Green grade colour, so Red and every other colour read
        /// as not passing.
        /// </summary>
        public static Subject MapFrom(CTS.MsSubjectDto dto)
        {
            var subject = new Subject()
            {
                Id = dto.Id,
                Name = dto.Name,
                Type = MapFrom(dto.SubjectsView),
                Ects = dto.Ects,
                Form = dto.Form,
                PassForm = dto.PassingForm,
                Grade = dto.Grade,
                PassingGrade = dto.GradeColorType == CTC.MsColorType.Green,
                SignUpAction = (SubjectSignUpAction?)dto.SignUpAction,
                Lecturers = new[] 
                { 
                    new Lecturer 
                    { 
                        // The list DTO has only flat lecturer fields, so exactly one Lecturer is
                        // built, with no Id, and the whole name goes into FirstName.
                        Degree = dto.DegreeSubjectLecturer, 
                        FirstName = dto.SubjectLecturer, 
                        LastName = string.Empty, 
                        Position = dto.SubjectLecturerPosition 
                    } 
                }
            };
            return subject;
        }

        /// <summary>
        /// Subject fields are read from AboutSubject. Each entry in ModuleForms becomes one
        /// SubjectModuleDetails through the private MsAboutSubjectDto overload.
        /// </summary>
        public static SubjectDetails MapFrom(CTS.MsSubjectDetailsDto dto)
        {
            var details = new SubjectDetails
            {
                Id = dto.AboutSubject.Id,
                Name = dto.AboutSubject.Name,
                Type = MapFrom(dto.AboutSubject.SubjectsView),
                Ects = dto.AboutSubject.Ects,
                Form = dto.AboutSubject.Form,
                PassForm = dto.AboutSubject.PassingForm,

                Grades = dto.AboutSubject.Grades.Select(MapFrom),
                PartialGrades = dto.AboutSubject.PartialGrades.Select(MapFrom),
                HoursAmount = dto.AboutSubject.HoursNumber,
                SignUpAction = (SubjectSignUpAction?)dto.AboutSubject.SignUpAction,

                Lecturers = dto.AboutSubject.Lecturers.Select(MapFrom),
                SubjectModules = dto.ModuleForms.Select(MapFrom),
            };
            return details;
        }

        /// <summary>
        /// Mirrors the details mapping for one module, with its own grades, partial grades and
        /// lecturers, but has no nested modules of its own.
        /// </summary>
        private static SubjectModuleDetails MapFrom(CTS.MsAboutSubjectDto dto)
        {
            var details = new SubjectModuleDetails
            {
                Id = dto.Id,
                Name = dto.Name,
                Type = MapFrom(dto.SubjectsView),
                Ects = dto.Ects,
                Form = dto.Form,
                PassForm = dto.PassingForm,

                Grades = dto.Grades.Select(MapFrom),
                PartialGrades = dto.PartialGrades.Select(MapFrom),
                HoursAmount = dto.HoursNumber,

                SignUpAction = (SubjectSignUpAction?)dto.SignUpAction,
                Lecturers = dto.Lecturers.Select(MapFrom),
            };
            return details;
        }


        /// <summary>
        /// The grade colour decides PassingGrade the same way as on list items: only Green counts
        /// as passed.
        /// </summary>
        private static Grade MapFrom(CTS.MsGradeDto dto)
        {
            var grade = new Grade()
            {
                Id = dto.Id,
                Name = dto.Name,
                Date = dto.Date,
                GradeSymbol = dto.Grade,
                PassingGrade = dto.GradeColorType == CTC.MsColorType.Green
            };
            return grade;
        }

        /// <summary>
        /// The lecturer's name without degree and position goes into FirstName, following the same
        /// one-field rule as the list view; FullName already holds the degree and position.
        /// </summary>
        private static Lecturer MapFrom(CalvoTro.coreTest.MS.Lecturer.Dto.MsLecturerDataBaseDto dto)
        {
            // Unlike the single lecturer built from flat list fields, this one keeps the DTO Id.
            var lecturer = new Lecturer
            {
                Id = dto.Id,
                Degree = dto.Degree,
                FirstName = dto.Name,
                LastName = string.Empty,
                Position = dto.Position,
            };
            return lecturer;
        }

        /// <summary>
        /// courseOfStudyId comes from the caller because the signup DTO does not carry it. Signing
        /// up is possible only when the item state is VisibleEnabled.
        /// </summary>
        public static SubjectSignup MapFrom(CTS.MsSubjectSignupDto dto, int courseOfStudyId)
        {
            // The lecturer is again built as a one-element array from flat fields, with no Id and
            // an empty LastName.
            var subject = new SubjectSignup()
            {
                Id = dto.Id,
                Name = dto.Name,
                HoursAmount = dto.HoursNumber,
                CourseOfStudyId = courseOfStudyId,
                Lecturers = new[]
                {
                    new Lecturer
                    {
                        Degree = dto.DegreeSubjectLecturer,
                        FirstName = dto.SubjectLecturer,
                        LastName = string.Empty,
                        Position = dto.SubjectLecturerPosition
                    }
                },
                PlaceLimit = dto.PlacesLimits,
                Ects = dto.Ects,
                Form = dto.Form,
                PassForm = dto.PassingForm,
                Type = MapFrom(dto.SubjectsView),
                SignUpEnabled = dto.State == CTC.ItemState.VisibleEnabled
            };
            return subject;
        }

        /// <summary>
        /// Maps by name; the view type spells the module member Modul.
        /// </summary>
        private static SubjectType MapFrom(CTC.SubjectsViewType type) =>
            type == CTC.SubjectsViewType.Modul ? SubjectType.Module : SubjectType.List;
    }
}
