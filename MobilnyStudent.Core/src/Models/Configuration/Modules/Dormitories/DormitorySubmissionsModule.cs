/*
 * Dormitory submissions submodule with only the inherited visibility flag.
 */
namespace MobilnyStudent.Core.Models.Configuration.Modules.Dormitories;

public class DormitorySubmissionsModule : Module
{
}
