/*
 * Empty marker type with no members; only its type carries meaning.
 */
namespace MobilnyStudent.Mobile.Events;

public class SessionDataChangedEvent
{
}
