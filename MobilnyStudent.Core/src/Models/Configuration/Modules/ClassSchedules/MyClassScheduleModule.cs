/*
 * Personal schedule submodule with separate flags for the student plan and the group plan.
 */
namespace MobilnyStudent.Core.Models.Configuration.Modules.ClassSchedules;

public class MyClassScheduleModule : Module
{
    public bool ShowStudentPlan { get; set; }
    public bool ShowStudentGroupPlan { get; set; }
}
