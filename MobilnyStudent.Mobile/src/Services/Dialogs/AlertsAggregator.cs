/*
 * Builds error alerts from localized strings. Each named property looks up its body key and passes
 * the result to Error, which adds the localized title and accept label and leaves cancel null.
 * Every read creates a new AlertBase.
 */
using MobilnyStudent.Mobile.Localization;

namespace MobilnyStudent.Mobile.Services.Dialogs;

public class AlertsAggregator
{
    private readonly ILocalizationManager _localization;

    public AlertsAggregator(ILocalizationManager localization)
    {
        _localization = localization;
    }

    public AlertBase NetworkError => Error(GetStringOrEmpty("Error_Network"));
    public AlertBase ServerError => Error(GetStringOrEmpty("Error_Server"));
    public AlertBase LocalError => Error(GetStringOrEmpty("Error_Local"));

    public AlertBase Error(string body)
    {
        var title = GetStringOrEmpty("Error");
        var accept = GetStringOrEmpty("Ok");

        return new AlertBase(title, body, accept);
    }

    private string GetStringOrEmpty(string key)
    {
        // A null or non-string lookup result becomes an empty string, so alerts never carry null
        // text.
        return (_localization[key] as string) ?? string.Empty;
    }
}
