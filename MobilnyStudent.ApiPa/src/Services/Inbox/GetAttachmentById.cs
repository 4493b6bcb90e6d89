/*
 * Serves a MediatR request for one inbox attachment. The handler builds a query string for the
 * attachment-bytes endpoint and fetches the DTO through ApiClient. It maps the DTO with
 * InboxMapper and stores the model in the shared memory cache before returning it. The cache key
 * is built from the attachment Id alone.
 */
using CalvoTro.coreTest.MS.Announcements.Dto;
using MediatR;
using MobilnyStudent.Core.Models.Inbox;
using MobilnyStudent.ApiPa.Caching;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using Microsoft.Extensions.Caching.Memory;
using MobilnyStudent.Core.Models.Session;
using CalvoTro.coreTest.Dto;

namespace MobilnyStudent.ApiPa.Services.Inbox
{
    public static class GetAttachmentById
    {
        public record Request(int Id, PersonType PersonType, int UserId)
            : IRequest<Attachment>;

        public class RequestHandler : IRequestHandler<Request, Attachment>
        {
            private const string EndpointPath = "/api/services/app/AnnouncementsData/GetAttachmentBytes";
            private readonly ApiClient _apiClient;
            private readonly IMemoryCache _memoryCache;

            public RequestHandler(ApiClient apiClient, IMemoryCache memoryCache)
            {
                _apiClient = apiClient;
                _memoryCache = memoryCache;
            }

            public async Task<Attachment> Handle(Request request, CancellationToken cancellationToken)
            {
                var cacheKey = CacheKeyGenerator.GenerateKey<Attachment>(request.Id);

                _memoryCache.TryGetValue(cacheKey, out Attachment? result);

                // PersonType is translated through SessionMapper into the API's own type, and the
                // caller's UserId goes into IdLoggedPersonType rather than Id.
                var input = new RequestIdDto { Id = request.Id, PersonType = SessionMapper.MapFrom(request.PersonType), IdLoggedPersonType = request.UserId };
                var endpoint = $"{EndpointPath}?{input.AsRequestDtoQueryString()}";
                var attachment = await _apiClient.GetAsync<MsAnnouncementAttachmentDto>(endpoint, cancellationToken);
                var model = InboxMapper.MapFrom(attachment);

                // Set is called without entry options, so the model stays until it is evicted or
                // replaced by the next fetch of the same Id.
                _memoryCache.Set(cacheKey, model);

                return model;
            }

        }
    }

}
