/*
 * Shows action sheets, alerts, prompts and toasts, taking the page afresh on every call through
 * CurrentPage. The AlertBase overload chooses a two-button alert when a cancel label is present
 * and returns the user's choice. Otherwise it shows a one-button alert and returns true once that
 * closes. Toasts use the CommunityToolkit Toast and do not need the page.
 */
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Core;

namespace MobilnyStudent.Mobile.Services.Dialogs;

public class MauiDialogService : IDialogService
{
    /// <summary>
    /// The null-forgiving operator assumes a main page is set before any dialog is shown.
    /// </summary>
    private static Page CurrentPage => App.Current.MainPage!;

    public Task<string> ActionSheetAsync(string title, string cancel, IEnumerable<string> options)
    {
        // The null fills the destructive-button slot, so no such button is added.
        return CurrentPage
            .DisplayActionSheet(title, cancel, null, options.ToArray());
    }

    public async Task<bool> AlertAsync(AlertBase alert)
    {
        if (!string.IsNullOrEmpty(alert.Cancel)) {
            return await AlertAsync(alert.Title, alert.Body, alert.Accept, alert.Cancel);
        }

        await AlertAsync(alert.Title, alert.Body, alert.Accept);
        return true;
    }

    public Task AlertAsync(string title, string message, string cancel)
    {
        return CurrentPage.DisplayAlert(title, message, cancel);
    }

    public Task<bool> AlertAsync(string title, string message, string accept, string cancel)
    {
        return CurrentPage.DisplayAlert(title, message, accept, cancel);
    }

    public Task<string?> PromptAsync(string title, string message, string accept, string cancel, string? placeholder = null, string initialValue = "")
    {
        return CurrentPage.DisplayPromptAsync(title, message, accept, cancel, placeholder,
                                              initialValue: initialValue);
    }

    public Task ToastAsync(string message)
    {
        return Toast.Make(message, ToastDuration.Short).Show();
    }
}
