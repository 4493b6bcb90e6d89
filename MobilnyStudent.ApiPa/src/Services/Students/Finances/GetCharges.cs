/*
 * Fetches a student's financial charges from the remote finances endpoint and maps them into core
 * Charge models. Handle builds a query DTO from the request and appends it as a query string to
 * the endpoint path. It then issues a GET through ApiClient and projects the nested charge list
 * with FinancesMapper.
 */
using MediatR;
using Microsoft.Extensions.Caching.Memory;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.Core.Models.Students.Finances;
using CalvoTro.coreTest.Dto.Finances;
using CalvoTro.coreTest.MS.Const;
using CalvoTro.coreTest.MS.Finances;

namespace MobilnyStudent.ApiPa.Services.Students.Finances;

public static class GetCharges
{
    public record Request(int StudId, int? ChargeType) : IRequest<IEnumerable<Charge>>;

    public class RequestHandler : IRequestHandler<Request, IEnumerable<Charge>>
    {
        private readonly ApiClient _apiClient;
        private readonly IMemoryCache _memoryCache;

        private const string EndpointPath = "/api/services/app/FinancesData/GetFinancesData";

        public RequestHandler(ApiClient apiClient, IMemoryCache memoryCache)
        {
            _apiClient = apiClient;
            _memoryCache = memoryCache;
        }

        public async Task<IEnumerable<Charge>> Handle(Request request, CancellationToken cancellationToken)
        {
            // The nullable int charge type is cast to the ChargeType enum. A null stays null, and
            // any other number passes through as it is, even when no named enum member matches it.
            var requestDto = new MsFinancesDataRequestDto
            {
                ChargeType = (ChargeType?)request.ChargeType,
                Id = request.StudId,
                IdLoggedPersonType = request.StudId
            };

            var relativeUri = EndpointPath + "?" + requestDto.AsRequestDtoQueryString();

            var data = await _apiClient.GetAsync<MsFinancesDto>(relativeUri, cancellationToken);
            
            // ToArray materialises the mapped sequence before returning, so the caller receives a
            // fixed array instead of a lazy projection over the response DTO.
            return data.Charges.Charges.Select(FinancesMapper.MapFrom).ToArray();
        }
    }
}
