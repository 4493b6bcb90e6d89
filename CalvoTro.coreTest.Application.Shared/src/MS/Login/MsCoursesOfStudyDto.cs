/*
 * Holds a list of MsCourseOfStudyDto entries; the constructor starts it empty so callers can add
 * directly.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Profile.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Login
{
    public class MsCoursesOfStudyDto : TaldanoBaseDto
    {
        public MsCoursesOfStudyDto()
        {
            CourseOfStudies = new List<MsCourseOfStudyDto>();
        }

        public IList<MsCourseOfStudyDto> CourseOfStudies { get; set; }
    }
}
