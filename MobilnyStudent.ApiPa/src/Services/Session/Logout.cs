using MediatR;
using MobilnyStudent.ApiPa.Caching;

namespace MobilnyStudent.ApiPa.Services.Session;

/// <summary>
/// Ends the session here: credentials, tokens, the user and every cached answer are dropped. The
/// active academy stays.
/// </summary>
public static class Logout
{
    public record Request : IRequest;

    public class RequestHandler : IRequestHandler<Request>
    {
        private readonly PaTokenManager _tokenManager;
        private readonly IClearableMemoryCache _memoryCache;

        public RequestHandler(PaTokenManager tokenManager, IClearableMemoryCache memoryCache)
        {
            _tokenManager = tokenManager;
            _memoryCache = memoryCache;
        }

        public Task Handle(Request request, CancellationToken cancellationToken)
        {
            _tokenManager.Login = null;
            _tokenManager.Password = null;
            _tokenManager.AccessToken = null;
            _tokenManager.RefreshToken = null;
            _tokenManager.User = null;
            _memoryCache.Clear();

            return Task.CompletedTask;
        }
    }
}
