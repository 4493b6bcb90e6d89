/*
 * Transient ABP application service contract that returns buildings, each holding its classrooms,
 * for the identity in a RequestIdDto.
 */
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Dependency;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.BuildingsClassrooms.Dto;

namespace CalvoTro.coreTest.MS.BuildingsClassrooms
{
    public interface IBuildingsClassroomsDataAppService : IApplicationService, ITransientDependency
    {
        Task<MsBuildingsDataDto> GetBuildings(RequestIdDto request);
    }
}
