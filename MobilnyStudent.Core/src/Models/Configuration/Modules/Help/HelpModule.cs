/*
 * Help module whose two submodules are constructed up front, so they never start null.
 */
namespace MobilnyStudent.Core.Models.Configuration.Modules.Help;

public class HelpModule : Module
{
    public GeneralHelpModule General { get; set; } = new();
    public VideosHelpModule Videos { get; set; } = new();
}
