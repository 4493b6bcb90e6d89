/*
 * MediatR handler listing a person's study plans as syllabuses. It sends the user id and mapped
 * person type to the GetStudentData endpoint, maps each plan in the returned data, and writes the
 * array to the memory cache on every call.
 */
using MediatR;
using Microsoft.Extensions.Caching.Memory;
using MobilnyStudent.ApiPa.Caching;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.Core.Models.Session;
using MobilnyStudent.Core.Models.Students.Syllabuses;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Profile.Dto;

namespace MobilnyStudent.ApiPa.Services.Students.Syllabuses
{
    public static class GetSyllabuses
    {
        public record Request(int UserId, PersonType PersonType) : IRequest<IEnumerable<Syllabus>>;

        public class RequestHandler : IRequestHandler<Request, IEnumerable<Syllabus>>
        {
            private const string EndpointPath = "/api/services/app/ProfilePages/GetStudentData";

            private readonly ApiClient _apiClient;
            private readonly IMemoryCache _memoryCache;

            public RequestHandler(ApiClient apiClient, IMemoryCache memoryCache)
            {
                _apiClient = apiClient;
                _memoryCache = memoryCache;
            }

            public async Task<IEnumerable<Syllabus>> Handle(Request request, CancellationToken cancellationToken)
            {
                // The key is built from the result type alone, with no request values, so every
                // request uses the same entry.
                var cacheKey = CacheKeyGenerator.GenerateKey<IEnumerable<Syllabus>>();
                _memoryCache.TryGetValue(cacheKey, out IEnumerable<Syllabus> subjectsSyllabuses);
                
                var requestUrlData = new RequestIdDto
                {
                    Id = request.UserId,
                    PersonType = SessionMapper.MapFrom(request.PersonType)
                };
                var path = EndpointPath + "?" + requestUrlData.AsRequestDtoQueryString();

                var studentData = await _apiClient.GetAsync<MsStudentDataDto>(path, cancellationToken);
                // The plans list sits inside the StudentPlans object of the response; each element
                // goes through the single-argument MapFrom overload.
                var value = studentData.StudentPlans.StudentPlans
                    .Select(SyllabusesMapper.MapFrom)
                    .ToArray();
                
                _memoryCache.Set(cacheKey, value);

                return value;
            }
        }
    }
}
