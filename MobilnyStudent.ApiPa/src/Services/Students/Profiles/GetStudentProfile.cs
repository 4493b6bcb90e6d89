/*
 * Fetches a student's profile from the remote service through a MediatR request handler. The
 * handler builds a query from the user id and the student person type, calls the API, maps the
 * personal data from the response into a Profile, stores that Profile in the memory cache and
 * returns it.
 */
using MediatR;
using Microsoft.Extensions.Caching.Memory;
using MobilnyStudent.ApiPa.Caching;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.Core.Models.Students.Profiles;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;
using CalvoTro.coreTest.MS.Profile.Dto;

namespace MobilnyStudent.ApiPa.Services.Students.Profiles;

public static class GetStudentProfile
{
    public record Request(int UserId) : IRequest<Profile>;

    public class RequestHandler : IRequestHandler<Request, Profile>
    {
        private const string EndpointPath = "/api/services/app/ProfilePages/GetStudentData";

        private readonly ApiClient _apiClient;
        private readonly IMemoryCache _memoryCache;

        public RequestHandler(ApiClient apiClient, IMemoryCache memoryCache)
        {
            _apiClient = apiClient;
            _memoryCache = memoryCache;
        }

        public async Task<Profile> Handle(Request request, CancellationToken cancellationToken)
        {
            // The key is built from both the user id and the student person type.
            var cacheKey = CacheKeyGenerator.GenerateKey<Profile>(
                request.UserId,
                MsPersonType.Student
            );

            _memoryCache.TryGetValue(cacheKey, out Profile? profile);

            var requestDto = new RequestIdDto { Id = request.UserId, PersonType = MsPersonType.Student };
            // The id and person type travel as query-string parameters after the endpoint path.
            var path = $"{EndpointPath}?{requestDto.AsRequestDtoQueryString()}";

            var apiResult = await _apiClient.GetAsync<MsStudentDataDto>(path, cancellationToken);

            // Only the PersonalData part of the response is mapped; the rest of the response is
            // not used.
            profile = ProfileMapper.MapFrom(apiResult.PersonalData);

            // Set replaces any entry already stored under this key.
            _memoryCache.Set(cacheKey, profile);

            return profile;
        }
    }
}
