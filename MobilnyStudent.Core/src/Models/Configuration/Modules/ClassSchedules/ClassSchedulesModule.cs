/*
 * Schedule module settings: a default ScheduleType, two button toggles, an image as raw bytes, and
 * two nested submodules that each have their own IsVisible flag.
 */
using MobilnyStudent.Core.Models.ClassSchedules;

namespace MobilnyStudent.Core.Models.Configuration.Modules.ClassSchedules;

public class ClassSchedulesModule : Module
{
    public byte[] NoEventsImage { get; set; }
    public ScheduleType DefaultSchedule { get; set; }
    public bool ShowLecturerScheduleButton { get; set; }
    public bool ShowSubjectScheduleButton { get; set; }
    public MyClassScheduleModule MyClassSchedule { get; set; }
    public BuildingListModule Buildings { get; set; }
}
