/*
 * Signal type with no data; only its arrival carries meaning.
 */
namespace MobilnyStudent.Mobile.Events;

public class InboxUnreadCountChangedEvent
{
    public InboxUnreadCountChangedEvent()
    {
    }
}
