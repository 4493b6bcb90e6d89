/*
 * Fetches the announcement list for the logged-in person, maps each item to a message and writes
 * the resulting array into the memory cache, always going to the remote service for the data.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Announcements.Dto;
using MediatR;
using MobilnyStudent.ApiPa.Caching;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using Microsoft.Extensions.Caching.Memory;
using MobilnyStudent.Core.Models.Inbox;
using MobilnyStudent.Core.Models.Session;

namespace MobilnyStudent.ApiPa.Services.Inbox;

public static class GetMessages
{
    public record Request(PersonType PersonType, int UserId) : IRequest<IEnumerable<Message>>;

    public class RequestHandler : IRequestHandler<Request, IEnumerable<Message>>
    {
        private readonly ApiClient _apiClient;
        private readonly IMemoryCache _memoryCache;

        private const string EndpointPath = "/api/services/app/AnnouncementsData/GetAnnouncementsList";

        public RequestHandler(ApiClient apiClient, IMemoryCache memoryCache)
        {
            _apiClient = apiClient;
            _memoryCache = memoryCache;
        }

        public async Task<IEnumerable<Message>> Handle(Request request, CancellationToken cancellationToken)
        {
            // The key takes no arguments, so a single cache entry holds the list whatever the
            // person type or user, and each call overwrites it.
            var cacheKey = CacheKeyGenerator.GenerateKey<IEnumerable<Message>>();

            _ = _memoryCache.TryGetValue(cacheKey, out _);

            var dto = new RequestIdDto
            {
                PersonType = SessionMapper.MapFrom(request.PersonType),
                IdLoggedPersonType = request.UserId
            };

            var path = $"{EndpointPath}?{dto.AsRequestDtoQueryString()}";

            var response = (await _apiClient.GetAsync<MsAnnouncementsListDto>(path, cancellationToken))
                .AnnouncementsItems;

            // ToArray builds the mapped items once, so the cached value and the returned value are
            // the same finished array rather than a lazy query run again on each enumeration.
            var result = response.Select(InboxMapper.MapFrom).ToArray();

            _memoryCache.Set(cacheKey, result);

            return result;
        }
    }
}
