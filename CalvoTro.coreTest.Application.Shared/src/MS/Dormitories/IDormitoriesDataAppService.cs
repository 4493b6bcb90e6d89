/*
 * Transient ABP application service contract for dormitory applications. They are requested with
 * the identity fields and the semester range in MsDormitoryApplicationsRequestDto.
 */
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Dependency;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.Dto.Dormitories;

using CalvoTro.coreTest.MS.Dormitories.Dto;

namespace CalvoTro.coreTest.MS.Dormitories
{
    public interface IDormitoriesDataAppService : IApplicationService, ITransientDependency
    {
        Task<MsDormitoryApplicationsDto> GetApplications(MsDormitoryApplicationsRequestDto request);
    }
}
