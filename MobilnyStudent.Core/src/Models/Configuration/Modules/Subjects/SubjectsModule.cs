/*
 * Subjects module with nothing beyond the inherited visibility flag.
 */
namespace MobilnyStudent.Core.Models.Configuration.Modules.Subjects;

public class SubjectsModule : Module
{
}
