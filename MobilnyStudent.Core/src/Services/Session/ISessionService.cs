/*
 * Declares the session operations: choosing the active academy, logging in, logging out with or
 * without OAuth data, loading user data and refreshing an access token.
 */
using MobilnyStudent.Core.Models.Academies;
using MobilnyStudent.Core.Models.Configuration;
using MobilnyStudent.Core.Models.Session;

namespace MobilnyStudent.Core.Services.Session;

public interface ISessionService
{
    Task SetActiveAcademyAsync(Academy academy, CancellationToken cancellationToken = default);
    
    Task<User> LoginAsync(string username, string password, CancellationToken cancellationToken = default);
    
    Task LogoutAsync(CancellationToken cancellationToken = default);
    
    Task LogoutAsync(OAuthConfiguration oAuthConfiguration, OAuthData oAuthData, CancellationToken cancellationToken = default);

    Task<User> GetUserDataAsync(User user, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// Unlike the other members, this one has no Async suffix, but it still returns an awaitable
    /// task holding the new token string.
    /// </summary>
    Task<string> RefreshAccessToken(string refreshToken, CancellationToken cancellationToken = default);
}
