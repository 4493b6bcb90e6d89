using MediatR;
using MobilnyStudent.ApiPa.Caching;
using MobilnyStudent.Core.Models.Academies;

namespace MobilnyStudent.ApiPa.Services.Session;

/// <summary>
/// Points the client at the chosen academy; null leaves no academy chosen. Cached answers belong
/// to the previous academy and are dropped.
/// </summary>
public static class SetActiveAcademy
{
    public record Request(Academy? Academy) : IRequest;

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
            _tokenManager.BaseAddress = request.Academy?.ApiAddress;
            _memoryCache.Clear();

            return Task.CompletedTask;
        }
    }
}
