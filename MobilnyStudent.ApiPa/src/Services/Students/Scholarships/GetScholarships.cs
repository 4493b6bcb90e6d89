/*
 * Sends one GET for a student's scholarship semesters and turns each returned semester into
 * SemesterScholarships through ScholarshipMapper. The student id goes in both Id and
 * IdLoggedPersonType, and the person type is always student.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;
using CalvoTro.coreTest.MS.Schoolarship.Dto;
using MediatR;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.Core.Models.Students.Scholarships;

namespace MobilnyStudent.ApiPa.Services.Students.Scholarships;

/// <summary>
/// Lists a student's scholarships per semester.
/// </summary>
public static class GetScholarships
{
    public record Request(int UserId) : IRequest<IEnumerable<SemesterScholarships>>;

    public class RequestHandler : IRequestHandler<Request, IEnumerable<SemesterScholarships>>
    {
        private const string EndpointPath = "/api/services/app/SchoolarshipData/GetSchoolarshipsSemestersData";

        private readonly ApiClient _apiClient;

        public RequestHandler(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<IEnumerable<SemesterScholarships>> Handle(Request request, CancellationToken cancellationToken)
        {
            var requestDto = new RequestIdDto
            {
                Id = request.UserId,
                PersonType = MsPersonType.Student,
                IdLoggedPersonType = request.UserId
            };

            var path = $"{EndpointPath}?{requestDto.AsRequestDtoQueryString()}";

            // ToArray maps every semester once before returning, so the caller gets a finished
            // array and not a lazy query that would map again on each enumeration; an empty list
            // from the API gives an empty array.
            return (await _apiClient.GetAsync<MsSchoolarshipsSemestersDto>(path, cancellationToken))
                .SchoolarshipSemesters.Select(ScholarshipMapper.MapFrom).ToArray();
        }
    }
}
