/*
 * Sends the poll id, together with the session user's person type and id, as a query and maps the
 * answer to a PollForm.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Pollings.Dto;
using MediatR;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.ApiPa.Services.Session;
using MobilnyStudent.Core.Models.Polls;

namespace MobilnyStudent.ApiPa.Services.Polls;

/// <summary>
/// Fetches one poll's form with the logged-in user's answers so far. Not cached, since saving
/// changes the answers.
/// </summary>
public static class GetPollDetails
{
    public record Request(int Id) : IRequest<PollForm>;

    public class RequestHandler : IRequestHandler<Request, PollForm>
    {
        private const string EndpointPath = "/api/services/app/PollingsData/GetPollingDetails";

        private readonly ApiClient _apiClient;
        private readonly PaTokenManager _tokenManager;

        public RequestHandler(ApiClient apiClient, PaTokenManager tokenManager)
        {
            _apiClient = apiClient;
            _tokenManager = tokenManager;
        }

        public async Task<PollForm> Handle(Request request, CancellationToken cancellationToken)
        {
            // Needs a logged-in session: without a User the next statement throws
            // NullReferenceException.
            var user = _tokenManager.User!;
            // Here Id is the poll while IdLoggedPersonType is the user, unlike GetPolls, where
            // both are the user's id; a missing user id becomes 0.
            var requestDto = new RequestIdDto
            {
                Id = request.Id,
                PersonType = SessionMapper.MapFrom(user.PersonType),
                IdLoggedPersonType = user.Id ?? 0
            };

            var path = $"{EndpointPath}?{requestDto.AsRequestDtoQueryString()}";

            // A failed call throws from ApiClient before the mapper runs.
            return PollsMapper.MapFrom(await _apiClient.GetAsync<MsPollingDetailsDto>(path, cancellationToken));
        }
    }
}
