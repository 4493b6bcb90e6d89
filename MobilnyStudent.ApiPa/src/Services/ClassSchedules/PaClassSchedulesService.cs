/*
 * Implements the class-schedules service as a thin adapter that turns each call into a MediatR
 * request and sends it through the injected mediator. Building and schedule-detail calls pass
 * their arguments along as given. Schedule queries copy the caller's ClassScheduleRequest field by
 * field into a GetSchedule.Request.
 */
using MediatR;
using MobilnyStudent.Core.Models.ClassSchedules;
using MobilnyStudent.Core.Services.ClassSchedules;

namespace MobilnyStudent.ApiPa.Services.ClassSchedules;

public class PaClassSchedulesService : IClassSchedulesService
{
    private readonly IMediator _mediator;
    
    public PaClassSchedulesService(IMediator mediator)
    {
        _mediator = mediator;
    }
    
    public Task<IEnumerable<Building>> GetBuildingsAsync(CancellationToken cancellationToken = default)
    {
        return _mediator.Send(new GetBuildings.Request(), cancellationToken);
    }

    public Task<Building> GetBuildingByIdAsync(int id, CancellationToken cancellationToken = default)
    {
        return _mediator.Send(new GetBuildingById.Request(id), cancellationToken);
    }

    public Task<IEnumerable<ClassScheduleEvent>> GetScheduleAsync(ClassScheduleRequest request, CancellationToken cancellationToken = default)
    {
        // Type and PersonType are cast to int, so the handler receives the enums' underlying
        // numbers. Renumbering either enum changes what is sent. GetScheduleDetailsAsync, by
        // contrast, passes ScheduleType as the enum itself.
        var r = new GetSchedule.Request
        {
            Id = request.Id,
            ScheduleType = (int)request.Type,
            DateFrom = request.DateFrom,
            DateTo = request.DateTo,
            PersonType = (int)request.PersonType,
            UserId = request.UserId
        };
        
        return _mediator.Send(r, cancellationToken);
    }

    public Task<ClassScheduleEvent> GetScheduleDetailsAsync(int id, ScheduleType scheduleType, CancellationToken cancellationToken = default)
    {
        return _mediator.Send(new GetScheduleDetails.Request(id, scheduleType), cancellationToken);
    }
}
