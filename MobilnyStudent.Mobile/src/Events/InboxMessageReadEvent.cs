/*
 * Carries the integer id of one inbox message, assigned by the constructor.
 */
namespace MobilnyStudent.Mobile.Events;

public class InboxMessageReadEvent
{
    public int Id { get; set; }

    public InboxMessageReadEvent(int id)
    {
        Id = id;
    }
}
