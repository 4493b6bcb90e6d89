/*
 * Gets access tokens for the API from the mobile authentication endpoint. RefreshTokenAsync posts
 * the stored Login and Password as JSON to a URI that GetFullUri builds from BaseAddress, checks
 * the status code, and unwraps the access token from an AjaxResponse envelope. IsTokenExpired
 * reads a JWT's expiry locally without contacting the server.
 */
using CalvoTro.coreTest.MS.Const;
using Microsoft.IdentityModel.Tokens;
using MobilnyStudent.ApiPa.Abp.Web.Models;
using MobilnyStudent.Core.Models.Session;
using System.IdentityModel.Tokens.Jwt;
using System.Net.Http.Json;

namespace MobilnyStudent.ApiPa.Services.Session;

public class PaTokenManager(HttpClient httpClient) : ITokenManager
{
    private const string RefreshAccessTokenEndpoint = "";
    private readonly HttpClient _httpClient = httpClient;

    internal Uri? BaseAddress { get; set; }

    /// <summary>
    /// The logged-in user, kept for the handlers whose requests carry no user (polls, courses).
    /// </summary>
    internal User? User { get; set; }

    /// <summary>
    /// Login and Password must be set before RefreshTokenAsync, which sends them as the request
    /// body.
    /// </summary>
    public string? Login { get; set; }

    public string? Password { get; set; }

    public string? AccessToken { get; set; }

    public string? RefreshToken { get; set; }

    /// <summary>
    /// ReadToken only parses the JWT and checks no signature; a token whose expiry is at or before
    /// the current UTC time counts as expired, and a string that isn't a JWT throws.
    /// </summary>
    public bool IsTokenExpired(string token)
    {
        return new JwtSecurityTokenHandler().ReadToken(token).ValidTo <= DateTime.UtcNow;
    }

    /// <summary>
    /// The refreshToken argument is not sent; a fresh login with the stored credentials is made
    /// instead, and the refresh token in the returned pair is an empty string.
    /// </summary>
    public async Task<(string accessToken, string refreshToken)> RefreshTokenAsync(string refreshToken, CancellationToken cancellationToken)
    {
        var credentials = new
        {
            Login, Password
        };

        using var response = await _httpClient.PostAsJsonAsync(GetFullUri("/api/MobileAuth/Authenticate"), credentials, cancellationToken);
        
        // Non-success status codes throw HttpRequestException here, before the body is read.
        response.EnsureSuccessStatusCode();

        var result = await response.Content.ReadFromJsonAsync<AjaxResponse<MobileAuthResponse>>(cancellationToken);

        return new(result!.Result.AccessToken, string.Empty);
    }

    /// <summary>
    /// A leading slash makes the path root-relative: with a BaseAddress whose path is /app/, the
    /// login path resolves to /api/MobileAuth/Authenticate on the same host, dropping /app.
    /// </summary>
    private Uri GetFullUri(string uriString)
    {
        if (BaseAddress == null)
        {
            return new Uri(uriString);
        }

        return new Uri(BaseAddress, uriString);
    }

    /// <summary>
    /// Mirrors the server's login result; only AccessToken is read by this class, the rest by the
    /// Login handler.
    /// </summary>
    internal class MobileAuthResponse
    {
        public string AccessToken { get; set; }

        public bool ShouldResetPassword { get; set; }

        public bool RequiresTwoFactorVerification { get; set; }

        public long UserId { get; set; }

        public int PersonId { get; set; }

        public MsPersonType PersonType { get; set; }

        public int? IdLoggedPersonType { get; set; }

        public string PersonPicture { get; set; }

        public string FirstName { get; set; }

        public string Surname { get; set; }
    }
}
