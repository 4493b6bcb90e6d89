/*
 * Three schedule owners, valued 0 to 2 in declaration order.
 */
namespace MobilnyStudent.Core.Models.ClassSchedules;

public enum ClassScheduleType
{
    Student,
    StudentGroup,
    Lecturer
}
