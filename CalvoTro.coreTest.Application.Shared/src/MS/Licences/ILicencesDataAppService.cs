/*
 * Transient ABP service contract that lists licences for a RequestIdDto or returns the single
 * licence named in a RequestLicenceDto.
 */
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Dependency;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Licences.Dto;

namespace CalvoTro.coreTest.MS.Licences
{
    public interface ILicencesDataAppService : IApplicationService, ITransientDependency
    {
        Task<MsLicencesDto> GetAllLicences(RequestIdDto request);
        Task<MsLicenceDto> GetLicence(RequestLicenceDto request);
    }
}
