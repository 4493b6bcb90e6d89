/*
 * Loads a student's finance summary from a remote endpoint through a MediatR request keyed by
 * student id. The handler builds a request DTO from that id and calls the endpoint via ApiClient.
 * It maps the whole response with FinancesMapper and stores the result in the memory cache for 90
 * seconds.
 */
using MediatR;
using MobilnyStudent.ApiPa.Caching;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.Core.Models.Students.Finances;
using Microsoft.Extensions.Caching.Memory;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.Dto.Finances;
using CalvoTro.coreTest.MS.Const;
using CalvoTro.coreTest.MS.Finances;

namespace MobilnyStudent.ApiPa.Services.Students.Finances;

public static class GetSummary
{
    public record Request(int StudId) : IRequest<FinancesState>;

    public class RequestHandler : IRequestHandler<Request, FinancesState>
    {
        private const string EndpointPath = "/api/services/app/FinancesData/GetFinancesData";

        private readonly ApiClient _apiClient;

        private readonly IMemoryCache _memoryCache;

        public RequestHandler(ApiClient apiClient, IMemoryCache memoryCache)
        {
            _apiClient = apiClient;

            _memoryCache = memoryCache;
        }

        public async Task<FinancesState> Handle(Request request, CancellationToken cancellationToken)
        {
            // The key takes 0 as its first argument and the student id as its second. For student
            // 42, for example, the call is GenerateKey<FinancesState>(0, 42).
            var cacheKey = CacheKeyGenerator.GenerateKey<FinancesState>(0, request.StudId);

            _memoryCache.TryGetValue(cacheKey, out FinancesState? result);

            // The student id fills both Id and IdLoggedPersonType, and the charge type is always
            // Normal.
            var requestDto = new MsFinancesDataRequestDto()
            {
                ChargeType = ChargeType.Normal,
                Id = request.StudId,
                IdLoggedPersonType = request.StudId
            };

            var path = $"{EndpointPath}?{requestDto.AsRequestDtoQueryString()}";

            // FinancesMapper receives the whole response object, not one item at a time as in the
            // dormitory handlers.
            var finances = FinancesMapper.MapFrom(await _apiClient.GetAsync<MsFinancesDto>(path, cancellationToken));

            // This overload sets an expiration relative to now, so the entry lapses 90 seconds
            // after it is written.
            _memoryCache.Set(cacheKey, finances, TimeSpan.FromSeconds(90));

            return finances;
        }
    }
}
