/*
 * Declares asynchronous dialogs: an action sheet that yields the chosen option's string, alerts
 * with or without a bool result, a text prompt with an optional placeholder and initial value, and
 * a toast.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MobilnyStudent.Mobile.Services.Dialogs;

public interface IDialogService
{
    Task<string> ActionSheetAsync(string title, string cancel, IEnumerable<string> options);

    Task<bool> AlertAsync(AlertBase alert);

    Task AlertAsync(string title, string message, string accept);

    Task<bool> AlertAsync(string title, string message, string accept, string cancel);

    Task<string> PromptAsync(string title, string message, string accept, string cancel, string placeholder = null, string initialValue = "");

    Task ToastAsync(string message);
}
