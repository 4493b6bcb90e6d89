/*
 * Places an ID card order for a student by POSTing the student id to the order endpoint, and
 * returns the boolean the endpoint answers with. Before posting, it removes the student's cached
 * CardsWrapper entry, using the same key that GetCardData writes.
 */
using MediatR;
using Microsoft.Extensions.Caching.Memory;
using MobilnyStudent.ApiPa.Caching;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.Core.Models.Students.IdCards;
using CalvoTro.coreTest.Dto;

namespace MobilnyStudent.ApiPa.Services.Students.IdCards;

public static class Order
{
    public record Request(int StudId) : IRequest<bool>;

    public class RequestHandler : IRequestHandler<Request, bool>
    {
        private readonly ApiClient _apiClient;
        private readonly IMemoryCache _memoryCache;

        private const string EndpointPath = "/api/services/app/IdCard/OrderAsync";
        
        public RequestHandler(ApiClient apiClient, IMemoryCache memoryCache)
        {
            _apiClient = apiClient;
            _memoryCache = memoryCache;
        }

        public Task<bool> Handle(Request request, CancellationToken cancellationToken)
        {
            var cacheKey = CacheKeyGenerator.GenerateKey<CardsWrapper>(request.StudId);
            _memoryCache.Remove(cacheKey);
            
            var requestDto = new RequestIdDto { Id = request.StudId };

            // The task from PostAsync is returned without being awaited. Any failure therefore
            // surfaces when the caller awaits it, and by then the cache entry has already been
            // removed.
            return _apiClient.PostAsync<RequestIdDto, bool>(EndpointPath, requestDto, cancellationToken);
        }
    }
}
