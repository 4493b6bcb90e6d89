/*
 * Copies course-of-study and login-detail objects into the core Course and CourseDetails models
 * field by field, with no checks. Some fields change names, such as ObtainedTitle becoming Degree
 * and NameOfStudies becoming StudyMode.
 */
using CalvoTro.coreTest.MS.Login.Dto;
using CalvoTro.coreTest.MS.Profile.Dto;
using MobilnyStudent.Core.Models.Students.Courses;
namespace MobilnyStudent.ApiPa.Mappings
{
    public static class CoursesMapper
    {
        public static Course MapFrom(MsCourseOfStudyDto dto)
        {
            return new Course {
				Id      = dto.Id,
				Department = dto.Department,
				Degree  = dto.ObtainedTitle,
				FieldOfStudy = dto.FieldOfStudy,
				StudyMode = dto.NameOfStudies,
			};
        }
        public static CourseDetails MapFrom(MsStudentLoginDetailsDto dto)
        {
            return new CourseDetails {
				UnreadAnnouncementCount = dto.UnreadAnnouncementCount,
				StudyDateFrom = dto.StudyDateFrom,
                StudyDateTo  = dto.StudyDateTo,
			};
        }
    }
}
