/*
 * Bundles an event id with its schedule type into one object. Both values stay settable after
 * construction.
 */
using MobilnyStudent.Core.Models.ClassSchedules;

namespace MobilnyStudent.Mobile.ViewModels.ClassSchedules;

public class ClassScheduleDetailsArgs
{
    public ClassScheduleDetailsArgs(int eventId, ScheduleType scheduleType)
    {
        EventId = eventId;
        ScheduleType = scheduleType;
    }
    
    public int EventId { get; set; }
    
    public ScheduleType ScheduleType { get; set; }
}
