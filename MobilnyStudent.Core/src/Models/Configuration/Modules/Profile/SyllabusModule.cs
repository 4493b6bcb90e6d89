/*
 * Syllabus submodule with only the inherited IsVisible flag.
 */
namespace MobilnyStudent.Core.Models.Configuration.Modules.Profile;

public class SyllabusModule : Module
{
}
