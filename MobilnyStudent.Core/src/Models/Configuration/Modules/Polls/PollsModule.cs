/*
 * Polls module with nothing beyond the inherited visibility flag.
 */
namespace MobilnyStudent.Core.Models.Configuration.Modules.Polls;

public class PollsModule : Module
{
}
