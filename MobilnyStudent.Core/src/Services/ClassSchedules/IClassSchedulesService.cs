/*
 * Schedule data contract. It lists buildings or fetches one by id, and fetches events for a
 * ClassScheduleRequest that says whose schedule and which date range. It also fetches details for
 * one event chosen by id plus ScheduleType. All calls are async and cancellable.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MobilnyStudent.Core.Models.ClassSchedules;

namespace MobilnyStudent.Core.Services.ClassSchedules;

public interface IClassSchedulesService
{
    Task<IEnumerable<Building>> GetBuildingsAsync(CancellationToken cancellationToken = default);

    Task<Building> GetBuildingByIdAsync(int id,
        CancellationToken cancellationToken = default);

    Task<IEnumerable<ClassScheduleEvent>> GetScheduleAsync(ClassScheduleRequest request,
        CancellationToken cancellationToken = default);

    Task<ClassScheduleEvent> GetScheduleDetailsAsync(int id, ScheduleType scheduleType,
        CancellationToken cancellationToken = default);
}
