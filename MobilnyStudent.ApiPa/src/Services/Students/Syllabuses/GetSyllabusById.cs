/*
 * MediatR handler returning a plan's subjects grouped by semester, cached per plan id and syllabus
 * type. On a miss it queries the GetPlansSemesters endpoint with the id and the name-matched plan
 * profile, maps every semester with the requested type, reverses their order and stores the
 * resulting array in the memory cache.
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
    public static class GetSyllabusById
    {
        public record Request(int Id, SyllabusType Type) : IRequest<IEnumerable<SemesterSubjectsSyllabuses>>;

        public class RequestHandler : IRequestHandler<Request, IEnumerable<SemesterSubjectsSyllabuses>>
        {
            private const string EndpointPath = "/api/services/app/ProfilePages/GetPlansSemesters";

            private readonly ApiClient _apiClient;
            private readonly IMemoryCache _memoryCache;

            public RequestHandler(ApiClient apiClient, IMemoryCache memoryCache)
            {
                _apiClient = apiClient;
                _memoryCache = memoryCache;
            }

            public async Task<IEnumerable<SemesterSubjectsSyllabuses>> Handle(Request request, CancellationToken cancellationToken)
            {
                var cacheKey = CacheKeyGenerator.GenerateKey<IEnumerable<SemesterSubjectsSyllabuses>>([request.Id, request.Type]);
                if (_memoryCache.TryGetValue(cacheKey, out IEnumerable<SemesterSubjectsSyllabuses> subjectsSyllabuses))
                    return subjectsSyllabuses;

                var requestUrlData = new PlanRequestIdDto { Id = request.Id, PlanProfile = Enum.Parse<CalvoTro.coreTest.MS.Const.PlanProfile>(request.Type.ToString()) };
                var path = EndpointPath + "?" + requestUrlData.AsRequestDtoQueryString();
                
                var plan = await _apiClient.GetAsync<MsStudyPlanDto>(path, cancellationToken);
                // Output order is the reverse of the API's: semesters returned as S1, S2, S3 come
                // back as S3, S2, S1. ToArray materializes the sequence so the cached value is a
                // finished array rather than a query that would re-run the mapper on each
                // enumeration.
                var value = plan.PlanSemesters
                    .Select(x => SyllabusesMapper.MapFrom(x, request.Type))
                    .Reverse()
                    .ToArray();

                _memoryCache.Set(cacheKey, value);
                
                return value;

            }
        }
    }
}
