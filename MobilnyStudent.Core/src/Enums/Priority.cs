/*
 * Three ascending priority levels, valued 0, 1 and 2 in order.
 */
namespace MobilnyStudent.Core.Enums;

public enum Priority
{
    Low,
    Medium,
    High
}
