using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;
using CalvoTro.coreTest.MS.Subjects.Dto;
using MediatR;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.Core.Models.Students.Subjects;

namespace MobilnyStudent.ApiPa.Services.Students.Subjects;

/// <summary>
/// Fetches one subject with its grades, lecturers and, for a module, its parts.
/// </summary>
public static class GetSubjectDetails
{
    /// <summary>
    /// SubjectType holds the app's SubjectType value, which is turned into the API's view type by
    /// name.
    /// </summary>
    public record Request(int SubjectId, int SubjectType) : IRequest<SubjectDetails>;

    public class RequestHandler : IRequestHandler<Request, SubjectDetails>
    {
        private const string EndpointPath = "/api/services/app/SubjectsData/GetSubjectDetails";

        private readonly ApiClient _apiClient;

        public RequestHandler(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<SubjectDetails> Handle(Request request, CancellationToken cancellationToken)
        {
            var requestDto = new SubjectRequestIdDto
            {
                Id = request.SubjectId,
                PersonType = MsPersonType.Student,
                SubjectsView = (SubjectType)request.SubjectType == SubjectType.Module ? SubjectsViewType.Modul : SubjectsViewType.List
            };

            var path = $"{EndpointPath}?{requestDto.AsRequestDtoQueryString()}";

            return SubjectsMapper.MapFrom(await _apiClient.GetAsync<MsSubjectDetailsDto>(path, cancellationToken));
        }
    }
}
