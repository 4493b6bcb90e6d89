/*
 * Holds the title, body, accept label and optional cancel label of one dialog.
 */
namespace MobilnyStudent.Mobile.Services.Dialogs;

public class AlertBase(string title, string body, string accept, string? cancel = null)
{
    public string Title { get; } = title;
    public string Body { get; } = body;
    public string Accept { get; } = accept;
    public string? Cancel { get; } = cancel;
}
