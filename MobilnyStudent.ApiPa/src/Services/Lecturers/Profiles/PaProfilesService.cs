/*
 * Implements the lecturer profile service by wrapping each call in a MediatR request and returning
 * the task from Send, so results, exceptions and cancellation all come from whatever handles that
 * request.
 */
using MediatR;
using MobilnyStudent.Core.Models.Lecturers.Profiles;
using MobilnyStudent.Core.Services.Lecturers.Profiles;

namespace MobilnyStudent.ApiPa.Services.Lecturers.Profiles;

public class PaProfilesService(IMediator mediator) : IProfilesService
{
    private readonly IMediator _mediator = mediator;

    public Task<Profile> GetProfileAsync(int userId, CancellationToken cancellationToken = default)
        => _mediator.Send(new GetLecturerProfile.Request(userId), cancellationToken);

    public Task ChangePasswordAsync(string currentPassword, string newPassword, CancellationToken cancellationToken = default)
        => _mediator.Send(new ChangePassword.Request(currentPassword, newPassword), cancellationToken);
}
