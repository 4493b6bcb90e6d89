/*
 * Builds the dashboard poll query from the user the token manager keeps, fetches it through
 * ApiClient and maps each polling to a Poll.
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
/// Lists the polls the logged-in user can fill in now, as the dashboard shows them.
/// </summary>
public static class GetCurrentPolls
{
    public record Request : IRequest<IEnumerable<Poll>>;

    public class RequestHandler : IRequestHandler<Request, IEnumerable<Poll>>
    {
        private const string EndpointPath = "/api/services/app/PollingsData/GetPollingsDashboard";

        private readonly ApiClient _apiClient;
        private readonly PaTokenManager _tokenManager;

        public RequestHandler(ApiClient apiClient, PaTokenManager tokenManager)
        {
            _apiClient = apiClient;
            _tokenManager = tokenManager;
        }

        public async Task<IEnumerable<Poll>> Handle(Request request, CancellationToken cancellationToken)
        {
            // User is set by Login and GetUserData; when this runs before a login, the member
            // accesses below throw NullReferenceException.
            var user = _tokenManager.User!;
            // The dashboard is the user's own, so the user's id fills both Id and
            // IdLoggedPersonType; a user without an id sends 0 for both.
            var requestDto = new RequestIdDto
            {
                Id = user.Id ?? 0,
                PersonType = SessionMapper.MapFrom(user.PersonType),
                IdLoggedPersonType = user.Id ?? 0
            };

            var path = $"{EndpointPath}?{requestDto.AsRequestDtoQueryString()}";

            // ToArray runs the mapping once, so callers that enumerate twice get the same Poll
            // objects.
            return (await _apiClient.GetAsync<MsPollingsDataDto>(path, cancellationToken))
                .Pollings.Select(PollsMapper.MapFrom).ToArray();
        }
    }
}
