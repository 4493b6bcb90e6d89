/*
 * Declares asynchronous listing of courses and retrieval of one course's details by studId.
 */
namespace MobilnyStudent.Core.Services.Students.Courses;

public interface ICoursesService
{
    Task<IEnumerable<Models.Students.Courses.Course>> GetCoursesAsync(CancellationToken cancellationToken = default);
    
    Task<Models.Students.Courses.CourseDetails> GetCourseDetailsAsync(int studId, CancellationToken cancellationToken = default);
}
