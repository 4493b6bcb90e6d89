using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;
using MediatR;
using MobilnyStudent.ApiPa.Http;

namespace MobilnyStudent.ApiPa.Services.Students.Scholarships;

/// <summary>
/// Accepts the rules of one ruling of a scholarship. The API's request names the scholarship in Id
/// and the ruling in IdLoggedPersonType; the person is the token's.
/// </summary>
public static class AcceptScholarshipRulingRules
{
    public record Request(int Id, int RulingId, int PersonId) : IRequest;

    public class RequestHandler : IRequestHandler<Request>
    {
        private const string EndpointPath = "/api/services/app/SchoolarshipData/AcceptScholarshipRulingRulesAsync";

        private readonly ApiClient _apiClient;

        public RequestHandler(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public Task Handle(Request request, CancellationToken cancellationToken)
        {
            var requestDto = new RequestIdDto
            {
                Id = request.Id,
                PersonType = MsPersonType.Student,
                IdLoggedPersonType = request.RulingId
            };

            return _apiClient.PostAsync(EndpointPath, requestDto, cancellationToken);
        }
    }
}
