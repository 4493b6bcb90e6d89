/*
 * Transient ABP service contract for class schedules. The schedule list and a single item's
 * details take ScheduleRequestIdDto with its schedule and display types. The personal schedule
 * takes MyScheduleRequestDto, which adds a date range whose end may be null.
 */
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Dependency;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.Dto.Student;
using CalvoTro.coreTest.MS.Schedule.Dto;

namespace CalvoTro.coreTest.MS.Schedule
{
    public interface IScheduleDataAppService : IApplicationService, ITransientDependency
    {
        Task<MsClassScheduleItemDetailsDto> GetClassScheduleItemDetails(ScheduleRequestIdDto input);

        Task<MsClassScheduleListDto> GetClassScheduleList(ScheduleRequestIdDto input);

        Task<MsMyClassScheduleDto> GetMyClassSchedule(MyScheduleRequestDto input);
    }
}
