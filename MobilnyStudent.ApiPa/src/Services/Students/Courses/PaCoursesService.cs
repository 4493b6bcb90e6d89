/*
 * Implements the courses service by forwarding calls as MediatR requests: listing takes no
 * argument and details take a student id, with results coming back from the handlers.
 */
using MediatR;
using MobilnyStudent.Core.Models.Students.Courses;
using MobilnyStudent.Core.Services.Students.Courses;

namespace MobilnyStudent.ApiPa.Services.Students.Courses;

public class PaCoursesService(IMediator mediator) : ICoursesService
{
    private readonly IMediator _mediator = mediator;

    public Task<IEnumerable<Course>> GetCoursesAsync(CancellationToken cancellationToken = default)
        => _mediator.Send(new GetCourses.Request(), cancellationToken);

    /// <summary>
    /// studId goes unchanged into the GetCourseDetails request.
    /// </summary>
    public Task<CourseDetails> GetCourseDetailsAsync(int studId, CancellationToken cancellationToken = default)
        => _mediator.Send(new GetCourseDetails.Request(studId), cancellationToken);
}
