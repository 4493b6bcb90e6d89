/*
 * Builds the query for the session user's own polls, fetches them grouped by semester and maps
 * each group to a SemesterPolls. The flow matches GetCurrentPolls apart from the endpoint and the
 * answer type.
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
/// Lists the logged-in user's polls per semester. The request carries no user, so the one the
/// session keeps is asked for.
/// </summary>
public static class GetPolls
{
    public record Request : IRequest<IEnumerable<SemesterPolls>>;

    public class RequestHandler : IRequestHandler<Request, IEnumerable<SemesterPolls>>
    {
        private const string EndpointPath = "/api/services/app/PollingsData/GetPollingsData";

        private readonly ApiClient _apiClient;
        private readonly PaTokenManager _tokenManager;

        public RequestHandler(ApiClient apiClient, PaTokenManager tokenManager)
        {
            _apiClient = apiClient;
            _tokenManager = tokenManager;
        }

        public async Task<IEnumerable<SemesterPolls>> Handle(Request request, CancellationToken cancellationToken)
        {
            // A null User, before login or after Logout, makes the next statement throw
            // NullReferenceException.
            var user = _tokenManager.User!;
            // The user's id fills both Id and IdLoggedPersonType; a null id sends 0, which the
            // query carries as it is.
            var requestDto = new RequestIdDto
            {
                Id = user.Id ?? 0,
                PersonType = SessionMapper.MapFrom(user.PersonType),
                IdLoggedPersonType = user.Id ?? 0
            };

            var path = $"{EndpointPath}?{requestDto.AsRequestDtoQueryString()}";

            // ToArray runs the mapping once for the returned collection.
            return (await _apiClient.GetAsync<MsPollingsSemestersDto>(path, cancellationToken))
                .PollingSemesters.Select(PollsMapper.MapFrom).ToArray();
        }
    }
}
