// Replaces CommunityToolkit.Maui's Toast: Show hands the text to the device, which shows it.
using CommunityToolkit.Maui.Core;

namespace CommunityToolkit.Maui.Alerts;

public class Toast
{
    private Toast(string text, ToastDuration duration)
    {
        Text = text;
        Duration = duration;
    }

    /// <summary>
    /// The device's screen listens here and shows each toast it is handed.
    /// </summary>
    public static event Action<Toast>? Showing;

    public string Text { get; }

    public ToastDuration Duration { get; }

    public static Toast Make(string text, ToastDuration duration = ToastDuration.Short) => new(text, duration);

    public Task Show(CancellationToken token = default)
    {
        token.ThrowIfCancellationRequested();
        Showing?.Invoke(this);
        return Task.CompletedTask;
    }
}
