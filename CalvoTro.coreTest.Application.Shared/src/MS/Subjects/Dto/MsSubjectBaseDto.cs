/*
 * Abstract base for subject views, holding course data and the parts of the lecturer's name.
 * Derived members read SubjectsView and the lecturer fields each time they are accessed.
 * GetRequestIdDto passes Id and SubjectsView on in a subject request id.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;
using CalvoTro.coreTest.MS.Lecturer;

namespace CalvoTro.coreTest.MS.Subjects.Dto
{
    public abstract class MsSubjectBaseDto : TaldanoBaseDto
    {
        public string Ects { get; set; }

        public string Name { get; set; }

        public string Form { get; set; }

        public string PassingForm { get; set; }

        public string SubjectLecturer { get; set; }

        public string DegreeSubjectLecturer { get; set; }

        public string SubjectLecturerPosition { get; set; }

        public SubjectsViewType SubjectsView { get; set; }

        public bool IsModule => SubjectsView == SubjectsViewType.Modul;

        public SignUpAction? SignUpAction { get; set; }

        /// <summary>
        /// Builds the display name on each read by feeding the name, degree and position through
        /// LecturerNameBuilder. How the parts are combined is left to the builder.
        /// </summary>
        public string SubjectLecturerFullName => new LecturerNameBuilder(SubjectLecturer)
            .WithDegree(DegreeSubjectLecturer)
            .WithPosition(SubjectLecturerPosition)
            .Build();

        public override RequestIdDto GetRequestIdDto()
        {
            return new SubjectRequestIdDto
            {
                Id = Id,
                SubjectsView = SubjectsView
            };
        }
    }
}
