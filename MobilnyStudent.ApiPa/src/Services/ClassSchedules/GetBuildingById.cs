using MediatR;
using MobilnyStudent.Core.Models.ClassSchedules;

namespace MobilnyStudent.ApiPa.Services.ClassSchedules;

/// <summary>
/// Finds one building in the academy's building list; an unknown id throws
/// InvalidOperationException.
/// </summary>
public static class GetBuildingById
{
    public record Request(int Id) : IRequest<Building>;

    public class RequestHandler : IRequestHandler<Request, Building>
    {
        private readonly IMediator _mediator;

        public RequestHandler(IMediator mediator)
        {
            _mediator = mediator;
        }

        public async Task<Building> Handle(Request request, CancellationToken cancellationToken)
            => (await _mediator.Send(new GetBuildings.Request(), cancellationToken)).First(x => x.Id == request.Id);
    }
}
