/*
 * Implements the groups service by forwarding the user id and person type in a GetGroups MediatR
 * request and returning the handler's semester-grouped result.
 */
using MediatR;
using MobilnyStudent.Core.Models.Students.Groups;
using MobilnyStudent.Core.Services.Students.Groups;

namespace MobilnyStudent.ApiPa.Services.Students.Groups;

public class PaGroupsService(IMediator mediator) : IGroupsService
{
    private readonly IMediator _mediator = mediator;

    public Task<IEnumerable<SemesterGroups>> GetGroupsAsync(int userId, Core.Models.Session.PersonType personType, CancellationToken cancellationToken = default)
        => _mediator.Send(new GetGroups.Request(userId, personType), cancellationToken);
}
