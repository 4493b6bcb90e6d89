/*
 * Uses the refresh token the caller passes, not the one the token manager holds. The returned pair
 * replaces both stored tokens, so ApiClient sends the new access token from the next call on.
 */
using MediatR;

namespace MobilnyStudent.ApiPa.Services.Session;

/// <summary>
/// Renews the access token through the token manager and keeps the new pair.
/// </summary>
public static class GetAccessToken
{
    public record Request(string RefreshToken) : IRequest<string>;

    public class RequestHandler : IRequestHandler<Request, string>
    {
        private readonly ITokenManager _tokenManager;

        public RequestHandler(ITokenManager tokenManager)
        {
            _tokenManager = tokenManager;
        }

        public async Task<string> Handle(Request request, CancellationToken cancellationToken)
        {
            (_tokenManager.AccessToken, _tokenManager.RefreshToken) =
                await _tokenManager.RefreshTokenAsync(request.RefreshToken, cancellationToken);

            return _tokenManager.AccessToken;
        }
    }
}
