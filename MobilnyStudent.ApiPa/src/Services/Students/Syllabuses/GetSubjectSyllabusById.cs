/*
 * MediatR handler returning one subject's syllabus, read from the memory cache when present. On a
 * miss it converts the syllabus type to the remote plan profile, queries the GetModule endpoint,
 * maps the returned module with the same type and caches the result before returning it.
 */
using MediatR;
using Microsoft.Extensions.Caching.Memory;
using MobilnyStudent.ApiPa.Caching;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.Core.Models.Students.Syllabuses;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Profile.Dto;

namespace MobilnyStudent.ApiPa.Services.Students.Syllabuses
{
    public static class GetSubjectSyllabusById
    {
        public record Request(int Id, SyllabusType Type) : IRequest<SubjectSyllabus>;

        public class RequestHandler : IRequestHandler<Request, SubjectSyllabus>
        {
            private const string EndpointPath = "/api/services/app/ProfilePages/GetModule";

            private readonly ApiClient _apiClient;
            private readonly IMemoryCache _memoryCache;

            public RequestHandler(ApiClient apiClient, IMemoryCache memoryCache)
            {
                _apiClient = apiClient;
                _memoryCache = memoryCache;
            }

            public async Task<SubjectSyllabus> Handle(Request request, CancellationToken cancellationToken)
            {
                // Id and Type both go into the key, so one id under two syllabus types caches two
                // separate entries.
                var cacheKey = CacheKeyGenerator.GenerateKey<SubjectSyllabus>([request.Id, request.Type]);
                if (_memoryCache.TryGetValue(cacheKey, out SubjectSyllabus syllabus))
                    return syllabus;

                // Conversion is by member name: a SyllabusType whose name has no PlanProfile
                // counterpart makes Enum.Parse throw.
                var requestUrlData = new PlanRequestIdDto { Id = request.Id, PlanProfile = Enum.Parse<CalvoTro.coreTest.MS.Const.PlanProfile>(request.Type.ToString()) };
                var path = EndpointPath + "?" + requestUrlData.AsRequestDtoQueryString();

                var planSubject = await _apiClient.GetAsync<MsPlanModuleDto>(path, cancellationToken);
                var value = SyllabusesMapper.MapFrom(planSubject, request.Type);

                // No entry options are passed, so no expiry is set for this entry here.
                _memoryCache.Set(cacheKey, value);

                return value;
            }
        }
    }
}
