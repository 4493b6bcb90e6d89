/*
 * Asks the API for one course of study with a GET whose query comes from a RequestIdDto, maps the
 * answer into CourseDetails, and then writes the student id onto the session's user. The user is
 * changed only after both the call and the mapping succeed, so a failed request leaves the session
 * as it was.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;
using CalvoTro.coreTest.MS.Login.Dto;
using MediatR;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.ApiPa.Services.Session;
using MobilnyStudent.Core.Models.Students.Courses;

namespace MobilnyStudent.ApiPa.Services.Students.Courses;

/// <summary>
/// Fetches the details of the course of study the student chooses; the session then keeps that
/// course as the user's Id.
/// </summary>
public static class GetCourseDetails
{
    public record Request(int StudId) : IRequest<CourseDetails>;

    public class RequestHandler : IRequestHandler<Request, CourseDetails>
    {
        private const string EndpointPath = "/api/services/app/Login/GetCourseOfStudyDetails";

        private readonly ApiClient _apiClient;
        private readonly PaTokenManager _tokenManager;

        public RequestHandler(ApiClient apiClient, PaTokenManager tokenManager)
        {
            _apiClient = apiClient;
            _tokenManager = tokenManager;
        }

        public async Task<CourseDetails> Handle(Request request, CancellationToken cancellationToken)
        {
            // The student id fills both Id and IdLoggedPersonType.
            var requestDto = new RequestIdDto
            {
                Id = request.StudId,
                PersonType = MsPersonType.Student,
                IdLoggedPersonType = request.StudId
            };

            var path = $"{EndpointPath}?{requestDto.AsRequestDtoQueryString()}";
            var details = CoursesMapper.MapFrom(await _apiClient.GetAsync<MsStudentLoginDetailsDto>(path, cancellationToken));

            // Without a session user nothing is stored, yet the details are still returned.
            if (_tokenManager.User is { } user)
            {
                // The with expression builds a new record, so the old user object keeps its
                // previous Id.
                _tokenManager.User = user with { Id = request.StudId };
            }

            return details;
        }
    }
}
