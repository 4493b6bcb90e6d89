/*
 * Group through Student are 0 to 5, GroupsForStudent is 100, and Building follows as 101.
 */
namespace MobilnyStudent.Core.Models.ClassSchedules;

public enum ScheduleType
{
    Group,
    Lecturer,
    LectureRoom,
    Subject,
    Course,
    Student,
    GroupsForStudent = 100,
    Building
}
