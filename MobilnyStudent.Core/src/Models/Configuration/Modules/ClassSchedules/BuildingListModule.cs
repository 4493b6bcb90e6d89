/*
 * Buildings module with nothing beyond the visibility flag it inherits.
 */
namespace MobilnyStudent.Core.Models.Configuration.Modules.ClassSchedules;

public class BuildingListModule : Module
{
}
