/*
 * Transient ABP service contract for finances. Overall data and charges take the charge-type
 * filter of MsFinancesDataRequestDto, while the arrears state needs only a RequestIdDto.
 */
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Dependency;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.Dto.Finances;

namespace CalvoTro.coreTest.MS.Finances
{
    public interface IFinancesDataAppService : IApplicationService, ITransientDependency
    {
        Task<MsFinancesDto> GetFinancesData(MsFinancesDataRequestDto input);

        Task<MsChargesDto> GetCharges(MsFinancesDataRequestDto input);

        Task<MsArrearsStateDto> GetArrearsState(RequestIdDto input);
    }
}
