/*
 * Contract for holding session credentials and tokens, checking whether a token has expired, and
 * exchanging a refresh token for a new access and refresh pair.
 */
namespace MobilnyStudent.ApiPa.Services.Session;

public interface ITokenManager
{
    [Obsolete("Remove when API supports RefreshTokens")]
    string? Login { get; set; }
    [Obsolete("Remove when API supports RefreshTokens")]
    string? Password { get; set; }
    string? AccessToken { get; set; }
    string? RefreshToken { get; set; }
    bool IsTokenExpired(string token);
    Task<(string accessToken, string refreshToken)> RefreshTokenAsync(string refreshToken, CancellationToken cancellationToken = default);
}
