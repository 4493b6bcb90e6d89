/*
 * Implements the dormitories service by turning each call into a MediatR request: semesters can be
 * listed, and applications fetched for a range bounded by two semester values.
 */
using MediatR;
using MobilnyStudent.Core.Models.Common;
using MobilnyStudent.Core.Models.Students.Dormitories;
using MobilnyStudent.Core.Services.Students.Dormitories;

namespace MobilnyStudent.ApiPa.Services.Students.Dormitories;

public class PaDormitoriesService(IMediator mediator) : IDormitoriesService
{
    private readonly IMediator _mediator = mediator;

    /// <summary>
    /// Unlike GetApplicationsAsync, this method has no default token, so callers must pass one.
    /// </summary>
    public Task<IEnumerable<Semester>> GetSemestersAsync(CancellationToken cancellationToken)
        => _mediator.Send(new GetSemesters.Request(), cancellationToken);

    public Task<IEnumerable<DormitoryApplication>> GetApplicationsAsync(int semesterFrom, int semesterTo, CancellationToken cancellationToken = default)
        => _mediator.Send(new GetApplications.Request(semesterFrom, semesterTo), cancellationToken);
}
