/*
 * Revokes a student card by POSTing an id to the revoke endpoint, and reports whether the endpoint
 * answered with success. The request carries two ids: Id goes into the POST body, while StudId
 * only selects which cached CardsWrapper entry to remove first.
 */
using MediatR;
using Microsoft.Extensions.Caching.Memory;
using MobilnyStudent.ApiPa.Caching;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.Core.Models.Students.IdCards;
using CalvoTro.coreTest.Dto;

namespace MobilnyStudent.ApiPa.Services.Students.IdCards;

public static class Revoke
{
    public record Request(int Id, int StudId) : IRequest<bool>;

    public class RequestHandler : IRequestHandler<Request, bool>
    {
        private readonly ApiClient _apiClient;
        private readonly IMemoryCache _memoryCache;

        private const string EndpointPath = "/api/services/app/MLegitymacja/RevokeStudentCard";

        public RequestHandler(ApiClient apiClient, IMemoryCache memoryCache)
        {
            _apiClient = apiClient;
            _memoryCache = memoryCache;
        }

        public async Task<bool> Handle(Request request, CancellationToken cancellationToken)
        {
            var cacheKey = CacheKeyGenerator.GenerateKey<CardsWrapper>(request.StudId);
            _memoryCache.Remove(cacheKey);

            var requestDto = new RequestIdDto { Id = request.Id };

            var result =
                await _apiClient.PostAsync<RequestIdDto, ResponseDto>(EndpointPath, requestDto, cancellationToken);
            // A null response yields false, as does a response whose Success flag is false.
            return result?.Success ?? false;
        }
    }

    /// <summary>
    /// Private shape that the revoke response is read into. Handle reads only its Success flag.
    /// </summary>
    private class ResponseDto
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }
}
