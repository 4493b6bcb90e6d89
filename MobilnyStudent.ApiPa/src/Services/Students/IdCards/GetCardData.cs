/*
 * Retrieves ID card data for a student from the card endpoint, maps the DTO to a CardsWrapper with
 * IdCardsMapper and writes it to the memory cache. The key comes from the same
 * GenerateKey<CardsWrapper> call on the student id that Order and Revoke make before removing an
 * entry. Because of that, an order or revoke drops what this handler stores.
 */
using MediatR;
using Microsoft.Extensions.Caching.Memory;
using MobilnyStudent.ApiPa.Caching;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.Core.Models.Students.IdCards;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.IdCard.Dto;

namespace MobilnyStudent.ApiPa.Services.Students.IdCards;

public static class GetCardData
{
    public record Request(int StudId) : IRequest<CardsWrapper>;

    public class RequestHandler : IRequestHandler<Request, CardsWrapper>
    {
        private readonly ApiClient _apiClient;
        private readonly IMemoryCache _memoryCache;

        private const string EndpointPath = "/api/services/app/IdCard/GetAsync";

        public RequestHandler(ApiClient apiClient, IMemoryCache memoryCache)
        {
            _apiClient = apiClient;
            _memoryCache = memoryCache;
        }

        public async Task<CardsWrapper> Handle(Request request, CancellationToken cancellationToken)
        {
            var cacheKey = CacheKeyGenerator.GenerateKey<CardsWrapper>(request.StudId);

            _memoryCache.TryGetValue(cacheKey, out CardsWrapper? cachedData);

            var requestDto = new RequestIdDto { Id = request.StudId };
            var relativeUri = EndpointPath + "?" + requestDto.AsRequestDtoQueryString();

            // The GET is awaited before mapping, so IdCardsMapper receives the deserialised
            // MsIdCardDto. The mapped wrapper is the single object that is both cached and
            // returned.
            var data = IdCardsMapper.MapFrom(await _apiClient.GetAsync<MsIdCardDto>(relativeUri, cancellationToken));

            _memoryCache.Set(cacheKey, data);

            return data;
        }
    }
}
