using CalvoTro.coreTest.MS.Subjects.Dto;
using MediatR;
using MobilnyStudent.ApiPa.Http;

namespace MobilnyStudent.ApiPa.Services.Students.Subjects;

/// <summary>
/// Signs the student off the group of a subject that they are signed up for.
/// </summary>
public static class SignOutOfSubject
{
    public record Request(int Id) : IRequest;

    public class RequestHandler : IRequestHandler<Request>
    {
        private const string EndpointPath = "/api/services/app/SubjectsData/SubjectSignoff";

        private readonly ApiClient _apiClient;

        public RequestHandler(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public Task Handle(Request request, CancellationToken cancellationToken)
        {
            var input = new MsSubjectSignoffInputDto { StudentSubjectId = request.Id };

            return _apiClient.PostAsync(EndpointPath, input, cancellationToken);
        }
    }
}
