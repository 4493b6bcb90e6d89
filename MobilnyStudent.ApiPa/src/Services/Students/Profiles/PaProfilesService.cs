/*
 * Forwards each student profile call to MediatR as a request object and returns the handler's
 * result unchanged, so this class holds no logic beyond building requests.
 */
using MediatR;
using MobilnyStudent.ApiPa.Services.Lecturers.Profiles;
using MobilnyStudent.Core.Models.Students.Profiles;
using MobilnyStudent.Core.Services.Students.Profiles;

namespace MobilnyStudent.ApiPa.Services.Students.Profiles;

/// <summary>
/// Student profile adapter; the lecturer profile service sends the same password request type.
/// </summary>
public class PaProfilesService(IMediator mediator) : IProfilesService
{
    private readonly IMediator _mediator = mediator;

    /// <summary>
    /// The profile comes from whichever handler MediatR resolves for GetStudentProfile.Request.
    /// </summary>
    public Task<Profile> GetProfileAsync(int userId, CancellationToken cancellationToken = default)
        => _mediator.Send(new GetStudentProfile.Request(userId), cancellationToken);

    /// <summary>
    /// The request carries only the two passwords and no user id.
    /// </summary>
    public Task ChangePasswordAsync(string currentPassword, string newPassword, CancellationToken cancellationToken = default)
        => _mediator.Send(new ChangePassword.Request(currentPassword, newPassword), cancellationToken);
}
