/*
 * Posts a list of poll ids to the polling view-count endpoint, awaiting the call and returning
 * nothing.
 */
using CalvoTro.coreTest.MS.Pollings.Dto;
using MediatR;
using MobilnyStudent.ApiPa.Http;

namespace MobilnyStudent.ApiPa.Services.Polls
{
    public static class SkipPolls
    {
        /// <summary>
        /// The ids are sent in the caller's order, with duplicates included.
        /// </summary>
        public record Request(IEnumerable<int> PollIds) : IRequest;
        
        public class RequestHandler : IRequestHandler<Request>
        {
            private const string EndpointPath = "/api/services/app/PollingsData/IncreaseViewsCount";
            private readonly ApiClient _apiClient;

            public RequestHandler(ApiClient apiClient)
            {
                _apiClient = apiClient;
            }
            
            public async Task Handle(Request request, CancellationToken cancellationToken)
            {
                // ToList enumerates PollIds once, here. A null sequence throws
                // ArgumentNullException, and an empty one is still posted as an empty list.
                var dto = new MsIncreaseViewsCountInputDto
                {
                    PollingsIds = request.PollIds.ToList()
                };
                
                await _apiClient.PostAsync(EndpointPath, dto, cancellationToken);
            }
        }

    }
    
}
