/*
 * Query for one schedule. The primary constructor sets who is asked for, while DateFrom and DateTo
 * stay at DateTime.MinValue until assigned.
 */
using System;
using MobilnyStudent.Core.Models.Session;

namespace MobilnyStudent.Core.Models.ClassSchedules;

public class ClassScheduleRequest(int id, ScheduleType type, int userId, PersonType personType)
{
    public int Id { get; set; } = id;
    public ScheduleType Type { get; set; } = type;
    public int UserId { get; set; } = userId;
    public PersonType PersonType { get; set; } = personType;
    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }
}
