using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;
using CalvoTro.coreTest.MS.Login;
using MediatR;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.ApiPa.Services.Session;
using MobilnyStudent.Core.Models.Students.Courses;

namespace MobilnyStudent.ApiPa.Services.Students.Courses;

/// <summary>
/// Lists the courses of study of the logged-in person, who must choose one when there are several.
/// The request carries no user, so the person the session keeps is asked for.
/// </summary>
public static class GetCourses
{
    public record Request : IRequest<IEnumerable<Course>>;

    public class RequestHandler : IRequestHandler<Request, IEnumerable<Course>>
    {
        private const string EndpointPath = "/api/services/app/Login/GetCoursesOfStudy";

        private readonly ApiClient _apiClient;
        private readonly PaTokenManager _tokenManager;

        public RequestHandler(ApiClient apiClient, PaTokenManager tokenManager)
        {
            _apiClient = apiClient;
            _tokenManager = tokenManager;
        }

        public async Task<IEnumerable<Course>> Handle(Request request, CancellationToken cancellationToken)
        {
            var requestDto = new RequestIdDto { Id = _tokenManager.User!.PersonId, PersonType = MsPersonType.Student };
            var path = $"{EndpointPath}?{requestDto.AsRequestDtoQueryString()}";

            return (await _apiClient.GetAsync<MsCoursesOfStudyDto>(path, cancellationToken))
                .CourseOfStudies.Select(CoursesMapper.MapFrom).ToArray();
        }
    }
}
