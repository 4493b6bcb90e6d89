using System;

namespace MobilnyStudent.Core.Models.ClassSchedules;

/// <summary>
/// What every schedule event has: an id, the day, and the hours within that day.
/// </summary>
public class ScheduleEventBase
{
    public int Id { get; set; }
    public DateTime Date { get; set; }
    public TimeSpan TimeFrom { get; set; }
    public TimeSpan TimeTo { get; set; }
}
