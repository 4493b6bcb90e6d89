/*
 * Posts a person's poll answers and the save operation type to the polling save endpoint,
 * returning ApiClient's task directly instead of awaiting it.
 */
using CalvoTro.coreTest.MS.Const;
using CalvoTro.coreTest.MS.Pollings.Dto;
using MediatR;
using MobilnyStudent.ApiPa.Http;
using Microsoft.Extensions.Caching.Memory;

namespace MobilnyStudent.ApiPa.Services.Polls
{
    public static class SavePoll
    {
        /// <summary>
        /// operationType is cast to PollingSaveOperationType without a range check, so an int with
        /// no matching member is sent as it is.
        /// </summary>
        public record Request(
            int Id,
            IEnumerable<object> answerSets,
            int operationType) : IRequest;
        
        public class RequestHandler : IRequestHandler<Request>
        {
            private const string EndpointPath = "/api/services/app/PollingsData/SavePersonPolling";
            private readonly ApiClient _apiClient;
            private readonly IMemoryCache _memoryCache;

            public RequestHandler(ApiClient apiClient, IMemoryCache memoryCache)
            {
                _apiClient = apiClient;
                _memoryCache = memoryCache;
            }
            
            public Task Handle(Request request, CancellationToken cancellationToken)
            {
                // At runtime, answerSets must be a sequence of MsAnswerSetInputDto, because the
                // whole sequence is cast. Any other sequence type makes the cast throw
                // InvalidCastException.
                var dto = new MsSavePersonPollingInputDto
                {
                    AnswerSets = ((IEnumerable<MsAnswerSetInputDto>)request.answerSets).ToList(),
                    OperationType = (PollingSaveOperationType)request.operationType
                };
                
                return _apiClient.PostAsync(EndpointPath, dto, cancellationToken);
            }
        }
            

    }
    
}
