/*
 * Student profile data that inherits the course-of-study fields, obsolete dates included, and adds
 * album number, course name, semester, status, year and personal names.
 */
using System;

namespace CalvoTro.coreTest.MS.Profile.Dto
{
    public class MsProfileDataDto : MsCourseOfStudyDto
    {
        //course of study
        public string AlbumNumber { get; set; }
        public string CourseOfStudyName { get; set; }
        public int Semestr { get; set; }
        public string Status { get; set; }
        public int Year { get; set; }

        //personal data
        public string FirstName { get; set; }
        public string Surname { get; set; }
        [Obsolete]
        public bool AllowPasswordChanges { get; set; }
    }
}
