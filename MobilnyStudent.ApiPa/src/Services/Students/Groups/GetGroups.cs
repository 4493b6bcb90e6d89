/*
 * Loads a user's semester groups from the student profile endpoint, maps each semester with
 * GroupsMapper and stores the result in the shared memory cache. The cache key is built from the
 * user id and person type. Handle computes the key and builds a query from the id and the mapped
 * person type. It then performs the GET and reverses the mapped semesters before caching and
 * returning them.
 */
using MediatR;
using Microsoft.Extensions.Caching.Memory;
using MobilnyStudent.ApiPa.Caching;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.Core.Models.Session;
using MobilnyStudent.Core.Models.Students.Groups;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Profile.Dto;

namespace MobilnyStudent.ApiPa.Services.Students.Groups;

public static class GetGroups
{
    public record Request(int UserId, PersonType PersonType) : IRequest<IEnumerable<SemesterGroups>>;

    public class RequestHandler : IRequestHandler<Request, IEnumerable<SemesterGroups>>
    {
        private readonly ApiClient _apiClient;
        private readonly IMemoryCache _memoryCache;

        private const string EndpointPath = "/api/services/app/ProfilePages/GetStudentData";

        public RequestHandler(ApiClient apiClient, IMemoryCache memoryCache)
        {
            _apiClient = apiClient;
            _memoryCache = memoryCache;
        }

        public async Task<IEnumerable<SemesterGroups>> Handle(Request request, CancellationToken cancellationToken)
        {
            var cacheKey = CacheKeyGenerator.GenerateKey<IEnumerable<SemesterGroups>>(request.UserId, request.PersonType);
            
            _memoryCache.TryGetValue(cacheKey, out IEnumerable<SemesterGroups>? cachedData);
            
            var requestDto = new RequestIdDto
            {
                Id = request.UserId,
                PersonType = SessionMapper.MapFrom(request.PersonType)
            };

            var relativeUri = EndpointPath + "?" + requestDto.AsRequestDtoQueryString();
            
            var studentData = await _apiClient.GetAsync<MsStudentDataDto>(relativeUri, cancellationToken);
            // Reverse flips the order in which the response lists the semesters. If the endpoint
            // returns semesters A, B, C, the caller receives C, B, A, and that reversed array is
            // also what goes into the cache.
            var data = studentData.Groups
                .CollegeSemesters
                .Select(GroupsMapper.MapFrom)
                .Reverse()
                .ToArray();

            // No entry options are passed to Set, and it overwrites any earlier entry stored under
            // the same key.
            _memoryCache.Set(cacheKey, data);
            
            return data;
        }
    }
}
