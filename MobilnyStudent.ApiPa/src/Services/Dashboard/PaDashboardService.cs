/*
 * Implements the dashboard service by sending a GetDashboard request with the user id and person
 * type through the injected mediator. It returns the handler's task as it is.
 */
using MediatR;
using MobilnyStudent.Core.Models.Dashboard;
using MobilnyStudent.Core.Models.Session;
using MobilnyStudent.Core.Services.Dashboard;

namespace MobilnyStudent.ApiPa.Services.Dashboard;

public class PaDashboardService : IDashboardService
{
    private readonly IMediator _mediator;
    
    public PaDashboardService(IMediator mediator)
    {
        _mediator = mediator;
    }
    
    public Task<DashboardModel> GetDashboardAsync(int userId, PersonType personType, CancellationToken cancellationToken = default)
    {
        return _mediator.Send(new GetDashboard.Request(userId, personType), cancellationToken);
    }
}
