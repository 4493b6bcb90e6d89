/*
 * Answers a MediatR dashboard request for a user, returning a cached model when one exists and
 * otherwise building it according to the person type. Student dashboards come from a GET to the
 * remote API, and the response is mapped to the core model. Lecturers get a model built locally.
 * Each newly built model is stored under a key derived from the user id and person type, so later
 * requests for the same pair skip the build.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;
using CalvoTro.coreTest.MS.Dashboard;
using MediatR;
using Microsoft.Extensions.Caching.Memory;
using MobilnyStudent.ApiPa.Caching;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.Core.Models.Dashboard;
using MobilnyStudent.Core.Models.Session;

namespace MobilnyStudent.ApiPa.Services.Dashboard;

public static class GetDashboard
{
    public record Request(int UserId, PersonType PersonType) : IRequest<DashboardModel>;

    public class RequestHandler : IRequestHandler<Request, DashboardModel>
    {
        private const string EndpointPath = "/api/services/app/Dashboard/GetDashboard";

        private readonly ApiClient _apiClient;
        private readonly IMemoryCache _memoryCache;

        public RequestHandler(ApiClient apiClient, IMemoryCache memoryCache)
        {
            _apiClient = apiClient;
            _memoryCache = memoryCache;
        }

        public async Task<DashboardModel> Handle(Request request, CancellationToken cancellationToken)
        {
            var cacheKey = CacheKeyGenerator.GenerateKey<DashboardModel>(request.UserId, request.PersonType);

            // On a miss, TryGetValue leaves result at its default of null, so the null check below
            // also serves as the hit test.
            _memoryCache.TryGetValue(cacheKey, out DashboardModel result);
            if (result is null)
            {
                switch (request.PersonType)
                {
                    case PersonType.Student:
                        result = await GetStudentDashboard(request.UserId, cancellationToken);
                        break;
                    case PersonType.Lecturer:
                        result = await GetLecturerDashboard(request.UserId, cancellationToken);
                        break;

                    default:
                        // Any other person type throws before Set runs, so nothing is cached for
                        // it.
                        throw new NotSupportedException();
                }

                // No expiration options are passed, so the entry stays until the cache itself
                // evicts it.
                _memoryCache.Set(cacheKey, result);
            }

            return result;
        }

        private async Task<DashboardModel> GetStudentDashboard(int id, CancellationToken cancellationToken)
        {
            var requestDto = new RequestIdDto
            {
                Id = id,
                IdLoggedPersonType = id,
                PersonType = MsPersonType.Student
            };

            // The DTO's fields are turned into a query string and appended to the fixed endpoint
            // path.
            string endpoint = $"{EndpointPath}?{requestDto.AsRequestDtoQueryString()}";
            var response = await _apiClient.GetAsync<MsDashboardDto>(endpoint, cancellationToken);
            return DashboardMapper.MapFrom(response);
        }

        private async Task<DashboardModel> GetLecturerDashboard(int id, CancellationToken cancellationToken)
        {
            // Returns an empty model without calling the API, and Handle still caches it.
            return new DashboardModel();
        }
    }
}
