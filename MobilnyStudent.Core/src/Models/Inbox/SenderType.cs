/*
 * Three message sender kinds, valued 0, 1 and 2 in order.
 */
namespace MobilnyStudent.Core.Models.Inbox;

public enum SenderType
{
    Deanery,
    Student,
    Lecturer
}
