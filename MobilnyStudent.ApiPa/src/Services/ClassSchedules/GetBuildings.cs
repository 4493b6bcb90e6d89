using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.BuildingsClassrooms.Dto;
using MediatR;
using Microsoft.Extensions.Caching.Memory;
using MobilnyStudent.ApiPa.Caching;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.Core.Models.ClassSchedules;

namespace MobilnyStudent.ApiPa.Services.ClassSchedules;

/// <summary>
/// Lists the academy's buildings with their classrooms. The list is the same for every user and is
/// cached until logout or a change of academy.
/// </summary>
public static class GetBuildings
{
    public record Request : IRequest<IEnumerable<Building>>;

    public class RequestHandler : IRequestHandler<Request, IEnumerable<Building>>
    {
        private const string EndpointPath = "/api/services/app/BuildingsClassroomsData/GetBuildings";

        private readonly ApiClient _apiClient;
        private readonly IMemoryCache _memoryCache;

        public RequestHandler(ApiClient apiClient, IMemoryCache memoryCache)
        {
            _apiClient = apiClient;
            _memoryCache = memoryCache;
        }

        public async Task<IEnumerable<Building>> Handle(Request request, CancellationToken cancellationToken)
        {
            var cacheKey = CacheKeyGenerator.GenerateKey<IEnumerable<Building>>();
            if (_memoryCache.TryGetValue(cacheKey, out IEnumerable<Building>? buildings))
                return buildings!;

            var path = $"{EndpointPath}?{new RequestIdDto().AsRequestDtoQueryString()}";

            // ToArray maps once, so the cached buildings are the same objects on every read.
            var value = (await _apiClient.GetAsync<MsBuildingsDataDto>(path, cancellationToken))
                .Buildings.Select(ClassSchedulesMapper.MapFrom).ToArray();

            _memoryCache.Set(cacheKey, value);

            return value;
        }
    }
}
