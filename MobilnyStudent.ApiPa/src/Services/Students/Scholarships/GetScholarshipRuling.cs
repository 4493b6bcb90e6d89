/*
 * Builds a query from a RequestIdDto and returns the GET's answer as a string, with no mapping
 * step.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;
using MediatR;
using MobilnyStudent.ApiPa.Http;

namespace MobilnyStudent.ApiPa.Services.Students.Scholarships;

/// <summary>
/// Fetches one ruling's document, a PDF in base64. The request names the scholarship and the
/// ruling as AcceptScholarshipRulingRules does.
/// </summary>
public static class GetScholarshipRuling
{
    /// <summary>
    /// The string result is the document as the API sends it; no base64 decoding happens here, so
    /// that is left to the caller.
    /// </summary>
    public record Request(int Id, int RulingId, int PersonId) : IRequest<string>;

    public class RequestHandler : IRequestHandler<Request, string>
    {
        private const string EndpointPath = "/api/services/app/SchoolarshipData/GetScholarshipRulingAsync";

        private readonly ApiClient _apiClient;

        public RequestHandler(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Not async: the ApiClient task is handed straight to the caller, so any failure of the
        /// request shows when that task is awaited.
        /// </summary>
        public Task<string> Handle(Request request, CancellationToken cancellationToken)
        {
            var requestDto = new RequestIdDto
            {
                Id = request.Id,
                PersonType = MsPersonType.Student,
                IdLoggedPersonType = request.RulingId
            };

            return _apiClient.GetAsync<string>($"{EndpointPath}?{requestDto.AsRequestDtoQueryString()}", cancellationToken);
        }
    }
}
