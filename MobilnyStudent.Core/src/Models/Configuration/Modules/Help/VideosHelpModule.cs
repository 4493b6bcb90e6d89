/*
 * Help videos submodule with only the inherited visibility flag.
 */
namespace MobilnyStudent.Core.Models.Configuration.Modules.Help;

public class VideosHelpModule : Module
{
}
