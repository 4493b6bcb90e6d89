/*
 * Transient ABP application service contract that builds an MsDashboardDto from the identity
 * fields of a RequestIdDto.
 */
using Abp.Application.Services;
using Abp.Dependency;
using CalvoTro.coreTest.Dto;
using System.Threading.Tasks;

namespace CalvoTro.coreTest.MS.Dashboard
{
    public interface IDashboardAppService : IApplicationService, ITransientDependency
    {
        Task<MsDashboardDto> GetDashboard(RequestIdDto request);
    }
}
