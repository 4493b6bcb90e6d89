/*
 * Implements the session service by sending one MediatR request per operation. Login, logout,
 * academy switching, user data loading and access-token refresh each map to their own request, and
 * the returned task carries that request's result or exception.
 */
using MediatR;
using MobilnyStudent.Core.Models.Academies;
using MobilnyStudent.Core.Models.Configuration;
using MobilnyStudent.Core.Models.Session;
using MobilnyStudent.Core.Services.Session;

namespace MobilnyStudent.ApiPa.Services.Session;

public class PaSessionService(IMediator mediator) : ISessionService
{
    private readonly IMediator _mediator = mediator;

    public Task<User> LoginAsync(string username, string password, CancellationToken cancellationToken = default)
        => _mediator.Send(new Login.Request(username, password), cancellationToken);

    public Task LogoutAsync(CancellationToken cancellationToken = default)
        => _mediator.Send(new Logout.Request(), cancellationToken);

    /// <summary>
    /// This overload sends LogoutOidc instead of Logout, carrying the OAuth configuration and data;
    /// the parameterless overload sends a request with neither.
    /// </summary>
    public Task LogoutAsync(OAuthConfiguration oAuthConfiguration, OAuthData oAuthData, CancellationToken cancellationToken = default)
        => _mediator.Send(new LogoutOidc.Request(oAuthConfiguration, oAuthData), cancellationToken);
    
    public Task SetActiveAcademyAsync(Academy academy, CancellationToken cancellationToken = default)
        => _mediator.Send(new SetActiveAcademy.Request(academy), cancellationToken);

	public Task<User> GetUserDataAsync(User user, CancellationToken cancellationToken = default)
		=> _mediator.Send(new GetUserData.Request(user), cancellationToken);

	/// <summary>
	/// Despite lacking the Async suffix this returns a task; the refresh token goes out in a
	/// GetAccessToken request and the resulting string comes from its handler.
	/// </summary>
	public Task<string> RefreshAccessToken(string refreshToken, CancellationToken cancellationToken = default)
		=> _mediator.Send(new GetAccessToken.Request(refreshToken), cancellationToken);
}
