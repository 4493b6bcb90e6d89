/*
 * Picks the details endpoint by person type, queries it with the user's own id, copies the
 * returned fields onto a new User record and stores that record as the session's user.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Login.Dto;
using MediatR;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.Core.Models.Session;

namespace MobilnyStudent.ApiPa.Services.Session;

/// <summary>
/// Adds the details of the user's course of study (student) or of the lecturer to the logged-in
/// user, which the token manager then keeps.
/// </summary>
public static class GetUserData
{
    public record Request(User User) : IRequest<User>;

    public class RequestHandler : IRequestHandler<Request, User>
    {
        private const string StudentEndpointPath = "/api/services/app/Login/GetCourseOfStudyDetails";
        private const string LecturerEndpointPath = "/api/services/app/Login/GetLecturerDetails";

        private readonly ApiClient _apiClient;
        private readonly PaTokenManager _tokenManager;

        public RequestHandler(ApiClient apiClient, PaTokenManager tokenManager)
        {
            _apiClient = apiClient;
            _tokenManager = tokenManager;
        }

        public async Task<User> Handle(Request request, CancellationToken cancellationToken)
        {
            var user = request.User;
            // A user without an id sends 0 as both Id and IdLoggedPersonType.
            var requestDto = new RequestIdDto
            {
                Id = user.Id ?? 0,
                PersonType = SessionMapper.MapFrom(user.PersonType),
                IdLoggedPersonType = user.Id ?? 0
            };

            // Only Student goes to the course endpoint; every other person type is asked for
            // lecturer details.
            if (user.PersonType == PersonType.Student)
            {
                var path = $"{StudentEndpointPath}?{requestDto.AsRequestDtoQueryString()}";
                var details = CoursesMapper.MapFrom(await _apiClient.GetAsync<MsStudentLoginDetailsDto>(path, cancellationToken));

                // with builds a copy, so request.User itself stays unchanged; only these three
                // fields are replaced.
                user = user with
                {
                    StudyDateFrom = details.StudyDateFrom,
                    StudyDateTo = details.StudyDateTo,
                    UnreadAnnouncementCount = details.UnreadAnnouncementCount
                };
            }
            else
            {
                var path = $"{LecturerEndpointPath}?{requestDto.AsRequestDtoQueryString()}";
                var details = await _apiClient.GetAsync<MsLecturerLoginDetailsDto>(path, cancellationToken);

                // A lecturer gets only the unread count; the study dates keep whatever the
                // incoming user had.
                user = user with { UnreadAnnouncementCount = details.UnreadAnnouncementCount };
            }

            // Replacing the session user lets later handlers that read PaTokenManager.User, such
            // as GetPolls, see the added details.
            _tokenManager.User = user;

            return user;
        }
    }
}
