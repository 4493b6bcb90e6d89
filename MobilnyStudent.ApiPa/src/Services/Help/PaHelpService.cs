/*
 * Implements the help service by forwarding each call as a MediatR request with no arguments, one
 * for the help content and one for the video list. Each method returns the handler's task without
 * awaiting it.
 */
using MediatR;
using MobilnyStudent.Core.Models.Help;
using MobilnyStudent.Core.Services.Help;

namespace MobilnyStudent.ApiPa.Services.Help;

public class PaHelpService : IHelpService
{
    private readonly IMediator _mediator;
    
    public PaHelpService(IMediator mediator)
    {
        _mediator = mediator;
    }
    
    public Task<HelpModel> GetHelpAsync(CancellationToken cancellationToken = default)
    {
        return _mediator.Send(new GetHelp.Request(), cancellationToken);
    }
    
    public Task<IEnumerable<VideoItem>> GetHelpVideosAsync(CancellationToken cancellationToken = default)
    {
        return _mediator.Send(new GetHelpVideos.Request(), cancellationToken);
    }
}
