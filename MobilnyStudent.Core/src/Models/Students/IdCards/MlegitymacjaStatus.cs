/*
 * Status codes 0 to 4, with None as the zero default.
 */
namespace MobilnyStudent.Core.Models.Students.IdCards;

public enum MlegitymacjaStatus
{
    None = 0,
    InProgress = 1,
    Error = 2,
    Ready = 3,
    Invalidated = 4
}
