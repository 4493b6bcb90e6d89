/*
 * Posts the set of lecturers assigned to one poll to the save-lecturers endpoint, returning
 * ApiClient's task without awaiting it.
 */
using CalvoTro.coreTest.MS.Pollings.Dto;
using MediatR;
using MobilnyStudent.ApiPa.Http;

namespace MobilnyStudent.ApiPa.Services.Polls
{
    public static class UpdatePollLecturers
    {
        public record Request(int PollId, IEnumerable<int> LecturerIds) : IRequest;
        
        public class RequestHandler : IRequestHandler<Request>
        {
            private const string EndpointPath = "/api/services/app/PollingsData/SavePollingLecturers";
            private readonly ApiClient _apiClient;

            public RequestHandler(ApiClient apiClient)
            {
                _apiClient = apiClient;
            }
            
            public Task Handle(Request request, CancellationToken cancellationToken)
            {
                // The HashSet drops repeated lecturer ids, so [4, 7, 4] is sent as {4, 7}. A null
                // LecturerIds throws ArgumentNullException when the set is built.
                var dto = new MsSavePollingLecturersInputDto
                {
                    Id = request.PollId,
                    Lecturers = new HashSet<int>(request.LecturerIds),
                };
                
                return _apiClient.PostAsync(EndpointPath, dto, cancellationToken);
            }
        }

    }
    
}
