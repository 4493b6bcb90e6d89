/*
 * Retrieves the semester list from a remote endpoint through a parameterless MediatR request. The
 * handler sends the query string of an empty request DTO and maps each returned semester to the
 * core model. It reverses the order the endpoint returned and stores the array in the memory cache
 * under a key with no arguments.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Overall.Dto;
using MediatR;
using Microsoft.Extensions.Caching.Memory;
using MobilnyStudent.ApiPa.Caching;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.Core.Models.Common;

namespace MobilnyStudent.ApiPa.Services.Students.Dormitories;

public static class GetSemesters
{
    public record Request() : IRequest<IEnumerable<Semester>>;

    public class RequestHandler : IRequestHandler<Request, IEnumerable<Semester>>
    {
        private const string EndpointPath = "/api/services/app/Overall/GetSemesters";

        private readonly ApiClient _apiClient;

        private readonly IMemoryCache _memoryCache;

        public RequestHandler(ApiClient apiClient, IMemoryCache memoryCache)
        {
            _apiClient = apiClient;

            _memoryCache = memoryCache;
        }

        public async Task<IEnumerable<Semester>> Handle(Request request, CancellationToken cancellationToken)
        {
            // With no arguments to the key, every request for semesters shares this one cache
            // entry.
            var cacheKey = CacheKeyGenerator.GenerateKey<IEnumerable<Semester>>();

            _memoryCache.TryGetValue(cacheKey, out IEnumerable<Semester>? result);

            var requestDto = new RequestDto();

            var path = $"{EndpointPath}?{requestDto.AsRequestDtoQueryString()}";

            // Reverse flips the endpoint's order, so semesters returned as A, B, C become C, B, A.
            // ToArray materialises the result before it is cached.
            var semesters = (await _apiClient.GetAsync<MsSemestersDto>(path, cancellationToken))
                .Semesters.Select(DormitoriesMapper.MapFrom).Reverse().ToArray();

            _memoryCache.Set(cacheKey, semesters);

            return semesters;
        }
    }
}
