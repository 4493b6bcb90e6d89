/*
 * Dormitories module made of two submodules, which are null until assigned.
 */
namespace MobilnyStudent.Core.Models.Configuration.Modules.Dormitories;

public class DormitoriesModule : Module
{
    public DormitorySubmissionsModule Submissions { get; set; }
    public DormitoryChargesModule Charges { get; set; }
}
