using MediatR;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.Core.Models.Session;

namespace MobilnyStudent.ApiPa.Services.Session;

/// <summary>
/// Signs in with a login and password. The credentials, the token and the user are kept in the
/// token manager: the token goes with every later call, the credentials renew it.
/// </summary>
public static class Login
{
    public record Request(string Username, string Password) : IRequest<User>;

    public class RequestHandler : IRequestHandler<Request, User>
    {
        private const string EndpointPath = "/api/MobileAuth/Authenticate";

        private readonly ApiClient _apiClient;
        private readonly PaTokenManager _tokenManager;

        public RequestHandler(ApiClient apiClient, PaTokenManager tokenManager)
        {
            _apiClient = apiClient;
            _tokenManager = tokenManager;
        }

        public async Task<User> Handle(Request request, CancellationToken cancellationToken)
        {
            // The previous session's token is dropped first, so a refused login is reported as
            // it is rather than taken for an expired token.
            _tokenManager.AccessToken = null;

            var credentials = new { Login = request.Username, request.Password };
            var result = await _apiClient.PostAsync<object, PaTokenManager.MobileAuthResponse>(EndpointPath, credentials, cancellationToken);

            _tokenManager.Login = request.Username;
            _tokenManager.Password = request.Password;
            _tokenManager.AccessToken = result.AccessToken;
            _tokenManager.User = SessionMapper.MapFrom(result, request.Username, request.Password);

            return _tokenManager.User;
        }
    }
}
