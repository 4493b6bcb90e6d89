/*
 * Sends one GET for a student's subject semesters and maps each into SubjectSemester through
 * SubjectsMapper. The query is built from a RequestIdDto with the student id in both Id and
 * IdLoggedPersonType.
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
/// Lists a student's subjects per semester. Not cached, since signing up or off changes them.
/// </summary>
public static class GetSubjects
{
    public record Request(int StudId) : IRequest<IEnumerable<SubjectSemester>>;

    public class RequestHandler : IRequestHandler<Request, IEnumerable<SubjectSemester>>
    {
        private const string EndpointPath = "/api/services/app/SubjectsData/GetSubjectsData";

        private readonly ApiClient _apiClient;

        public RequestHandler(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<IEnumerable<SubjectSemester>> Handle(Request request, CancellationToken cancellationToken)
        {
            var requestDto = new RequestIdDto
            {
                Id = request.StudId,
                PersonType = MsPersonType.Student,
                IdLoggedPersonType = request.StudId
            };

            var path = $"{EndpointPath}?{requestDto.AsRequestDtoQueryString()}";

            // The array is built before returning, so each semester is mapped once and an empty
            // answer gives an empty array; reading the result again sends no new request.
            return (await _apiClient.GetAsync<MsSubjectsSemestersDataDto>(path, cancellationToken))
                .SubjectsSemesters.Select(SubjectsMapper.MapFrom).ToArray();
        }
    }
}
