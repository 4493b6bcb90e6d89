/*
 * Carries the integer id of one survey, assigned by the constructor.
 */
namespace MobilnyStudent.Mobile.Events;

public class SurveyCompletedEvent
{
    public int Id { get; set; }

    public SurveyCompletedEvent(int id)
    {
        Id = id;
    }
}
