/*
 * Transient ABP service contract that returns semesters. It takes a RequestDto, so only language
 * and client version reach it, not a user Id.
 */
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Dependency;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Overall.Dto;

namespace CalvoTro.coreTest.MS.Overall
{
    public interface IOverallAppService : IApplicationService, ITransientDependency
    {
        Task<MsSemestersDto> GetSemesters(RequestDto request);
    }
}
