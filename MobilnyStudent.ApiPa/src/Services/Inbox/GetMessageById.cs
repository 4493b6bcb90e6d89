/*
 * Loads one announcement for the logged-in person, marks it read on the remote service when it is
 * still unread, maps it to a message and stores that message in the memory cache. The message id,
 * person type and logged user id go into the GET query string, while the person id is used only in
 * the mark-as-read body. The cache is written on each call, but what it held before does not
 * change the result.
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

public static class GetMessageById
{
    public record Request(int Id, PersonType PersonType, int PersonId, int UserId) : IRequest<Message>;

    public class RequestHandler : IRequestHandler<Request, Message>
    {
        private readonly ApiClient _apiClient;
        private readonly IMemoryCache _memoryCache;

        private const string EndpointPath = "/api/services/app/AnnouncementsData/GetAnnouncement";
        private const string MarkAsReadEndpointPath = "/api/services/app/AnnouncementsData/UpdateAnnouncementReaded";

        public RequestHandler(ApiClient apiClient, IMemoryCache memoryCache)
        {
            _apiClient = apiClient;
            _memoryCache = memoryCache;
        }

        public async Task<Message> Handle(Request request, CancellationToken cancellationToken)
        {
            var cacheKey = CacheKeyGenerator.GenerateKey<Message>(request.Id);

            _ = _memoryCache.TryGetValue(cacheKey, out _);

            var dto = new RequestIdDto
            {
                Id = request.Id,
                PersonType = SessionMapper.MapFrom(request.PersonType),
                IdLoggedPersonType = request.UserId
            };

            var path = $"{EndpointPath}?{dto.AsRequestDtoQueryString()}";

            // A null response from the client becomes a NullReferenceException, so later steps can
            // rely on a non-null announcement.
            var msAnnouncementDto =
                await _apiClient.GetAsync<MsAnnouncementDto>(path, cancellationToken) ??
                throw new NullReferenceException();

            // Only an unread announcement triggers the PUT, so opening an already read message
            // costs a single request.
            if (!msAnnouncementDto.Readed)
            {
                var msAnnouncementReadedUpdateInputDto = new MsAnnouncementReadedUpdateInputDto
                {
                    Id = request.Id,
                    PersonId = request.PersonId,
                    Readed = true,
                    ReadedDate = DateTime.Now
                };

                await _apiClient.PutAsync(MarkAsReadEndpointPath, msAnnouncementReadedUpdateInputDto,
                    cancellationToken);
                msAnnouncementDto.Readed = true;
            }

            // The fetched copy carries the read state that marking gave it.
            var result = InboxMapper.MapFrom(msAnnouncementDto);

            // The key is built from the message id alone, so there is one entry per id and each
            // call replaces it with the freshly mapped message.
            _memoryCache.Set(cacheKey, result);

            return result;
        }
    }
}
