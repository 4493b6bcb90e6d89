/*
 * Fetches dormitory applications for a semester range from a remote endpoint through a MediatR
 * request and its handler. The handler turns the two semester bounds into a query-string request
 * DTO and calls the endpoint with ApiClient. It then maps each returned application to the core
 * model and writes the resulting array into the shared memory cache, under a key built from both
 * bounds.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.Dto.Dormitories;
using CalvoTro.coreTest.MS.Dormitories.Dto;
using MediatR;
using Microsoft.Extensions.Caching.Memory;
using MobilnyStudent.ApiPa.Caching;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.Core.Models.Students.Dormitories;

namespace MobilnyStudent.ApiPa.Services.Students.Dormitories;

public static class GetApplications
{
    /// <summary>
    /// SemesterFrom and SemesterTo go unchanged into both the cache key and the query string, so
    /// each distinct pair gets its own cache entry.
    /// </summary>
    public record Request(int SemesterFrom, int SemesterTo) : IRequest<IEnumerable<DormitoryApplication>>;

    public class RequestHandler : IRequestHandler<Request, IEnumerable<DormitoryApplication>>
    {
        private const string EndpointPath = "/api/services/app/DormitoriesData/GetApplications";

        private readonly ApiClient _apiClient;

        private readonly IMemoryCache _memoryCache;

        public RequestHandler(ApiClient apiClient, IMemoryCache memoryCache)
        {
            _apiClient = apiClient;

            _memoryCache = memoryCache;
        }

        public async Task<IEnumerable<DormitoryApplication>> Handle(Request request, CancellationToken cancellationToken)
        {
            var cacheKey = CacheKeyGenerator.GenerateKey<IEnumerable<DormitoryApplication>>(request.SemesterFrom, request.SemesterTo);

            _memoryCache.TryGetValue(cacheKey, out IEnumerable<DormitoryApplication>? result);

            var requestDto = new MsDormitoryApplicationsRequestDto()
            {
                SemesterFrom = request.SemesterFrom,
                SemesterTo = request.SemesterTo
            };

            // The DTO's query string follows the fixed endpoint path after a question mark.
            var path = $"{EndpointPath}?{requestDto.AsRequestDtoQueryString()}";

            // ToArray materialises the mapped sequence, so the cache holds a finished array rather
            // than a lazy query that would map again on each enumeration.
            var applications = (await _apiClient.GetAsync<MsDormitoryApplicationsDto>(path, cancellationToken))
                .Applications.Select(DormitoriesMapper.MapFrom).ToArray();

            // No expiration is passed here, unlike the 90-second entry written by the finances
            // handler.
            _memoryCache.Set(cacheKey, applications);

            return applications;
        }
    }
}
