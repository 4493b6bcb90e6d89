/*
 * Dormitory charges submodule that adds one flag for online payment availability.
 */
namespace MobilnyStudent.Core.Models.Configuration.Modules.Dormitories;

public class DormitoryChargesModule : Module
{
    public bool PayOnlineAvailable { get; set; }
}
