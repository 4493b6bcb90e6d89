/*
 * Transient ABP service contract that reads a person's ID card data and orders a card. OrderAsync
 * reports its outcome as a bool.
 */
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Dependency;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.IdCard.Dto;

namespace CalvoTro.coreTest.MS.IdCard
{
    public interface IIdCardAppService : IApplicationService, ITransientDependency
    {
        Task<MsIdCardDto> GetAsync(RequestIdDto request);

        Task<bool> OrderAsync(RequestIdDto request);
    }
}
