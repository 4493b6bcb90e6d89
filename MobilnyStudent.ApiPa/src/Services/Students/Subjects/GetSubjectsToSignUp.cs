/*
 * Sends one GET for the signup groups of a subject and maps each group with SubjectsMapper,
 * handing the mapper the subject id from the request as well.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;
using CalvoTro.coreTest.MS.Subjects.Dto;
using MediatR;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.Core.Models.Students.Subjects;

namespace MobilnyStudent.ApiPa.Services.Students.Subjects;

/// <summary>
/// Lists the groups a student's subject can be signed up for. Each carries the subject's id as
/// CourseOfStudyId, which signing up sends back.
/// </summary>
public static class GetSubjectsToSignUp
{
    public record Request(int SubjectId) : IRequest<IEnumerable<SubjectSignup>>;

    public class RequestHandler : IRequestHandler<Request, IEnumerable<SubjectSignup>>
    {
        private const string EndpointPath = "/api/services/app/SubjectsData/GetSubjectsToSignup";

        private readonly ApiClient _apiClient;

        public RequestHandler(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<IEnumerable<SubjectSignup>> Handle(Request request, CancellationToken cancellationToken)
        {
            // Only Id and PersonType are set; IdLoggedPersonType keeps its default, unlike in
            // GetSubjects.
            var requestDto = new RequestIdDto { Id = request.SubjectId, PersonType = MsPersonType.Student };
            var path = $"{EndpointPath}?{requestDto.AsRequestDtoQueryString()}";

            // The subject id comes from the request, not from the answer, so every mapped group
            // carries the id that was asked for.
            return (await _apiClient.GetAsync<MsSubjectsSignupDto>(path, cancellationToken))
                .SubjectsSignup.Select(x => SubjectsMapper.MapFrom(x, request.SubjectId)).ToArray();
        }
    }
}
