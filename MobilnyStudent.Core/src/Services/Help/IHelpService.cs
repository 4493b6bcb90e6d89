/*
 * Help contract with two independent async reads, the help model and a sequence of videos, both
 * cancellable.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MobilnyStudent.Core.Models.Help;

namespace MobilnyStudent.Core.Services.Help;

public interface IHelpService
{
    Task<HelpModel> GetHelpAsync(CancellationToken cancellationToken = default);

    Task<IEnumerable<VideoItem>> GetHelpVideosAsync(
        CancellationToken cancellationToken = default);
}
