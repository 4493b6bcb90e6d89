using CalvoTro.coreTest.MS.Subjects.Dto;
using MediatR;
using MobilnyStudent.ApiPa.Http;

namespace MobilnyStudent.ApiPa.Services.Students.Subjects;

/// <summary>
/// Signs the student up for one group of a subject: PplsId is the student's subject, TokSpecId
/// the chosen group.
/// </summary>
public static class SignUpForSubject
{
    public record Request(int PplsId, int TokSpecId) : IRequest;

    public class RequestHandler : IRequestHandler<Request>
    {
        private const string EndpointPath = "/api/services/app/SubjectsData/SubjectSignup";

        private readonly ApiClient _apiClient;

        public RequestHandler(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public Task Handle(Request request, CancellationToken cancellationToken)
        {
            var input = new MsSubjectSignupInputDto { StudentSubjectId = request.PplsId, CourseOfGroupId = request.TokSpecId };

            return _apiClient.PostAsync(EndpointPath, input, cancellationToken);
        }
    }
}
