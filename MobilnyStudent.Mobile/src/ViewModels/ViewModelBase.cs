/*
 * Provides the shared base for page models. It holds the UI service aggregator and the session,
 * turns exceptions into localized error alerts, and cycles the theme and font size. Each choice is
 * saved to the session, applied to the app, then shown as a toast and read out by the screen
 * reader. Cancellation exceptions show no alert. Other exceptions are mapped to a message, and
 * that message is replaced by the network message whenever the device has no internet access.
 */
using CommunityToolkit.Mvvm.ComponentModel;

using Microsoft.Maui.Accessibility;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Networking;

using MobilnyStudent.Core.Exceptions;
using MobilnyStudent.Mobile.Resources.Localization;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Dialogs;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Mobile.ViewModels;

#pragma warning disable SA1402

/// <summary>
/// Plain holder for a list choice; Text starts empty, not null.
/// </summary>
public class SelectListItem
{
    public object? Value { get; set; }
    public bool IsSelected { get; set; }
    public string Text { get; set; } = string.Empty;
}

public abstract class ViewModelBase :
    ObservableRecipient
{
    protected ViewModelBase(
        UIServiceAggregator uiService,
        SessionWrapper session)
    {
        this.UIService = uiService;
        this.Session = session;
    }

    protected UIServiceAggregator UIService { get; }

    protected AlertsAggregator Alerts => this.UIService.Alerts;

    protected SessionWrapper Session { get; }

    protected Task HandleException(Exception ex, string? messageOverride = null)
    {
        this.UIService.Navigation.Location.OriginalString.Split('?').First();
        this.GetType().Name.Replace("Model", string.Empty);

        // TaskCanceledException derives from OperationCanceledException, so both arms give the
        // same result: a cancelled operation completes silently with no alert.
        return ex switch
        {
            TaskCanceledException => Task.CompletedTask,
            OperationCanceledException => Task.CompletedTask,
            _ => this.ShowFriendlyExceptionAlertAsync(ex, messageOverride),
        };
    }

    /// <summary>
    /// A status code on the HttpRequestException means the server answered, so the server message
    /// is shown; without one the request never got a reply and the network message is shown.
    /// </summary>
    protected Task ShowFriendlyExceptionAlertAsync(Exception ex, string? messageOverride = null)
    {
        // messageOverride is used only for exception types not listed above; HTTP and licence
        // errors always use their own message.
        string message = ex switch
        {
            HttpRequestException httpRequestException => httpRequestException.StatusCode.HasValue
                ? AppResources.Error_Server
                : AppResources.Error_Network,
            NoLicenceException => AppResources.Error_NoLicence,
            _ => messageOverride ?? AppResources.Error_Local,
        };


        // Checked after the mapping, so being offline replaces every message, including a server
        // error or an override.
        if (Connectivity.Current.NetworkAccess != NetworkAccess.Internet)
        {
            message = AppResources.Error_Network;
        }

        return this.UIService.Dialog.AlertAsync(this.Alerts.Error(message));
    }

    /// <summary>
    /// The variant cycles Unspecified → Light → Dark → Unspecified, and leaving Dark moves on to
    /// the next named theme. With themes A and B the order is A/Unspecified, A/Light, A/Dark,
    /// B/Unspecified and so on.
    /// </summary>
    protected virtual async Task ToggleThemeAsync()
    {
        var themeManager = this.UIService.ThemeManager;

        string theme_name = themeManager.CurrentTheme;
        AppTheme theme_variant = themeManager.CurrentThemeVariant;
        var theme_names = themeManager.Themes.Select(x => x.Name).ToList();
        // IndexOf gives -1 when the current theme name is not in the list.
        int index = theme_names.IndexOf(theme_name);

        switch (theme_variant)
        {
            case AppTheme.Unspecified:
                theme_variant = AppTheme.Light;

                break;

            case AppTheme.Light:
                theme_variant = AppTheme.Dark;

                break;

            case AppTheme.Dark:
                theme_variant = AppTheme.Unspecified;

                index++;

                break;

            default:
                theme_variant = AppTheme.Light;

                break;
        }

        // ElementAtOrDefault returns null outside the list, which wraps to the first theme. With
        // themes A and B, leaving B/Dark gives index 2 and so A/Unspecified. An unknown current
        // theme stays at -1 for the Light and Unspecified steps, and at 0 after Dark, so both fall
        // back to the first theme.
        theme_name = theme_names.ElementAtOrDefault(index) ?? theme_names.First();

        // Stored in the session before being applied, so the saved values match what the app
        // shows.
        this.Session.ThemeName = theme_name;
        this.Session.ThemeVariant = theme_variant;

        // Unspecified here makes the app follow the system's light or dark setting.
        App.Current.UserAppTheme = theme_variant;
        this.UIService.ThemeManager.ChangeTheme(theme_name);

        // The notice is both shown as a toast and read out by the screen reader, so it reaches
        // users who cannot see the toast.
        string notice = this.UIService.Localization.GetString("A_ThemeChangedTo");
        // The resource key is built from the theme name, so each theme needs a matching localized
        // entry.
        string name = this.UIService.Localization.GetString($"Settings_Appearance_Theme_{theme_name}");

        notice = string.Format(notice, name);

        await this.UIService.Dialog.ToastAsync(notice);
        SemanticScreenReader.Default.Announce(notice);
    }

    protected virtual async Task ToggleFontSizeAsync()
    {
        var font_sizes = Constants.FontSizes;

        // With sizes 14, 16, 18 and a current size of 18, the index becomes 3 and wraps to 14. A
        // size not in the list gives -1 + 1 = 0, so the first size is used.
        int index = font_sizes.IndexOf(this.Session.FontSize) + 1;
        int fontSize = index < font_sizes.Count
            ? font_sizes[index]
            : font_sizes[0];

        this.Session.FontSize = fontSize;

        App.Current.ChangeFontSize(fontSize);

        string notice = this.UIService.Localization.GetString("A_FontSizeChangedTo");

        // The localized text takes the new size as its single format argument.
        notice = string.Format(notice, fontSize);

        await this.UIService.Dialog.ToastAsync(notice);
        SemanticScreenReader.Default.Announce(notice);
    }

    protected virtual async Task OpenSettingsAsync()
    {
        // Navigates by the route name as a string, so it must match the registered settings route.
        await this.UIService.Navigation.GoToAsync("SettingsPage");
    }
}
