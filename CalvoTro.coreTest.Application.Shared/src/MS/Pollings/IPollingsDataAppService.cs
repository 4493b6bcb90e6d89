/*
 * Transient ABP service contract for pollings. Three reads keyed by a RequestIdDto return pollings
 * per semester, a dashboard view and one polling's details. Three writes, saving a person's
 * polling, increasing a view count and saving polling lecturers, each take and return their own
 * DTO pair.
 */
using Abp.Application.Services;
using Abp.Dependency;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Pollings.Dto;
using System.Threading.Tasks;


namespace CalvoTro.coreTest.MS.Pollings
{
    public interface IPollingsDataAppService : IApplicationService, ITransientDependency
    {
        Task<MsPollingsSemestersDto> GetPollingsData(RequestIdDto request);

        Task<MsPollingsDataDto> GetPollingsDashboard(RequestIdDto request);

        Task<MsPollingDetailsDto> GetPollingDetails(RequestIdDto request);

        Task<MsSavePersonPollingOutputDto> SavePersonPolling(MsSavePersonPollingInputDto input);

        Task<MsIncreaseViewsCountOutputDto> IncreaseViewsCount(MsIncreaseViewsCountInputDto input);

        Task<MsSavePollingLecturersOutputDto> SavePollingLecturers(MsSavePollingLecturersInputDto input);
    }
}
