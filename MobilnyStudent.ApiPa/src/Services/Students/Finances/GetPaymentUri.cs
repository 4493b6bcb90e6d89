/*
 * Asks the payment endpoint for a start-payment address for one charge and amount, and returns the
 * URL string from its answer. The handler formats the query by hand and makes a single GET.
 */
using System.Globalization;
using MediatR;
using MobilnyStudent.ApiPa.Http;
using PaApplication.Shared.ProAkademia.BlueMedia.Dto;

namespace MobilnyStudent.ApiPa.Services.Students.Finances;

public static class GetPaymentUri
{
    public record Request(int Id, decimal Amount) : IRequest<string>;

    public class RequestHandler : IRequestHandler<Request, string>
    {
        private readonly ApiClient _apiClient;

        private const string EndpointPath = "/api/services/app/BlueMedia/GetStartPaymentAsync";
            
        public RequestHandler(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<string> Handle(Request request, CancellationToken cancellationToken)
        {
            // A dot separator is forced so the price text does not depend on the current culture.
            // For example, 12.5m is written as 12.5 rather than 12,5 under a comma-decimal
            // culture.
            var numberFormat = new NumberFormatInfo() { NumberDecimalSeparator = "." };
            var endpointUri = $"{EndpointPath}?chargeId={request.Id}&price={request.Amount.ToString(numberFormat)}";
            var dto = await _apiClient.GetAsync<PaymentAnswerDto>(endpointUri, cancellationToken);

            return dto.PaymentUrl;
        }
    }
}
