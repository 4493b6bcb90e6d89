/*
 * Scholarships module with only the inherited IsVisible flag.
 */
namespace MobilnyStudent.Core.Models.Configuration.Modules.Scholarships;

public class ScholarshipsModule : Module
{
}
