using MediatR;
using MobilnyStudent.Core.Models.Configuration;
using MobilnyStudent.Core.Models.Session;

namespace MobilnyStudent.ApiPa.Services.Session;

/// <summary>
/// Ends the session at the identity provider too, through its end-session endpoint with the id
/// token as hint. A relative endpoint is taken on the active academy's address.
/// </summary>
public static class LogoutOidc
{
    public record Request(OAuthConfiguration OAuthConfiguration, OAuthData OAuthData) : IRequest;

    public class RequestHandler : IRequestHandler<Request>
    {
        private readonly IHttpClientFactory _httpClientFactory;
        private readonly PaTokenManager _tokenManager;

        public RequestHandler(IHttpClientFactory httpClientFactory, PaTokenManager tokenManager)
        {
            _httpClientFactory = httpClientFactory;
            _tokenManager = tokenManager;
        }

        public async Task Handle(Request request, CancellationToken cancellationToken)
        {
            var endpoint = $"{request.OAuthConfiguration.EndSessionEndpoint}?id_token_hint={Uri.EscapeDataString(request.OAuthData.IdToken ?? string.Empty)}";
            var uri = _tokenManager.BaseAddress is { } baseAddress ? new Uri(baseAddress, endpoint) : new Uri(endpoint);

            using var response = await _httpClientFactory.CreateClient().GetAsync(uri, cancellationToken);
            response.EnsureSuccessStatusCode();
        }
    }
}
