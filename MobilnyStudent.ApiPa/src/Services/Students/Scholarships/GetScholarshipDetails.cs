using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Schoolarship.Dto;
using MediatR;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.Core.Models.Session;
using MobilnyStudent.Core.Models.Students.Scholarships;

namespace MobilnyStudent.ApiPa.Services.Students.Scholarships;

/// <summary>
/// Fetches one scholarship with its rulings and payments. Not cached, since accepting a ruling's
/// rules changes it.
/// </summary>
public static class GetScholarshipDetails
{
    /// <summary>
    /// PersonType holds the app's PersonType value, which is turned into the API's by name.
    /// </summary>
    public record Request(int Id, int PersonType, int UserId) : IRequest<ScholarshipDetails>;

    public class RequestHandler : IRequestHandler<Request, ScholarshipDetails>
    {
        private const string EndpointPath = "/api/services/app/SchoolarshipData/GetScholarshipDetailsAsync";

        private readonly ApiClient _apiClient;

        public RequestHandler(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<ScholarshipDetails> Handle(Request request, CancellationToken cancellationToken)
        {
            var requestDto = new RequestIdDto
            {
                Id = request.Id,
                PersonType = SessionMapper.MapFrom((PersonType)request.PersonType),
                IdLoggedPersonType = request.UserId
            };

            var path = $"{EndpointPath}?{requestDto.AsRequestDtoQueryString()}";

            return ScholarshipMapper.MapFrom(await _apiClient.GetAsync<MsScholarshipDetailsDto>(path, cancellationToken));
        }
    }
}
