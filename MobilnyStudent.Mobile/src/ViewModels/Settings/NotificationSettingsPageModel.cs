/*
 * Builds the notification settings list, with one row for the device's notification permission and
 * one for app push notifications. The permission row reads its status from MAUI `Permissions`, and
 * the push row reads `Session.FirebaseEnabled` and is shown only when a user is signed in. A tap
 * goes through `ExecuteSetting`, which runs the row's own command and passes it the row, so the
 * handler can rewrite that row's `Description`. Turning push on subscribes to a topic through
 * `SessionService`. The new status comes back later as a `PushNotificationStatusChangedEvent`, and
 * `Receive` updates the row that `Init` created.
 */
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Mobile.Events;
using MobilnyStudent.Mobile.Resources.Localization;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace MobilnyStudent.Mobile.ViewModels.Settings;

public partial class NotificationSettingsPageModel : ViewModelBase, CommunityToolkit.Mvvm.Messaging.IRecipient<PushNotificationStatusChangedEvent>
{
    readonly Microsoft.Extensions.Logging.ILogger<NotificationSettingsPageModel> _logger;
    readonly SessionService _sessionService;

    public ObservableCollection<SettingItem> Settings { get; } = [];

    public NotificationSettingsPageModel(UIServiceAggregator uiService, SessionWrapper session, Microsoft.Extensions.Logging.ILogger<NotificationSettingsPageModel> logger, SessionService sessionService) : base(uiService, session)
    {
        _logger = logger;
        _sessionService = sessionService;
        // The messenger delivers status events to this model from construction onward, but
        // `Receive` looks the row up in `Settings`, so it depends on `Init` having filled the
        // list.
        Messenger.Register<PushNotificationStatusChangedEvent>(this);
    }

    [RelayCommand]
    async Task Init(CancellationToken cancellationToken)
    {
        try
        {
            // Clearing first lets `Init` run more than once without duplicating rows. Rows are
            // built in a local list and only visible ones are copied, so hidden rows never reach
            // the bound collection.
            Settings.Clear();
            var settings = new List<SettingItem>();

            // This only checks the status and does not prompt; the system prompt appears only when
            // the permission row is tapped.
            var result = await Permissions.CheckStatusAsync<Permissions.PostNotifications>();
            var deviceNotificationStatusText = result == PermissionStatus.Granted ? AppResources.Permissions_Granted : AppResources.Permissions_Denied;
            settings.Add(new()
            {
                Name = AppResources.Settings_Notifications_DevicePermission,
                Description = deviceNotificationStatusText,
                Command = RequestDeviceNotificationPermissionCommand
            });

            // This is the only row here with a visibility condition: with no signed-in user it is
            // filtered out below and never shown.
            var appNotificationStatusText = Session.FirebaseEnabled ? AppResources.Enabled : AppResources.Disabled;
            settings.Add(new()
            {
                Name = AppResources.Settings_Notifications_AppNotifications,
                Description = appNotificationStatusText,
                Command = RequestAppNotificationPermissionCommand,
                IsVisible = Session.User != null
            });

            foreach (var i in settings.Where(x => x.IsVisible))
                Settings.Add(i);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to load notification settings");
            await HandleException(ex);
        }
    }

    [RelayCommand]
    async Task ExecuteSetting(SettingItem setting)
    {
        // A null parameter is ignored. Passing the row itself lets the permission handlers update
        // that row's text in place.
        if (setting == null) return;
        try
        {
            await setting.Command!.ExecuteAsync(setting);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to execute setting {Name}", setting.Name);
            await HandleException(ex);
        }
    }

    [RelayCommand]
    async Task RequestDeviceNotificationPermission(SettingItem setting)
    {
        // If permission is already granted there is nothing to ask, and the row already reads
        // granted from `Init`.
        var result = await Permissions.CheckStatusAsync<Permissions.PostNotifications>();
        if (result == PermissionStatus.Granted)
            return;

        try
        {
            // `RequestAsync` shows the system prompt, and the row text is set from whatever status
            // it returns.
            var status = await Permissions.RequestAsync<Permissions.PostNotifications>();
            var statusText = status == PermissionStatus.Granted ? AppResources.Permissions_Granted : AppResources.Permissions_Denied;
            setting.Description = statusText;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to request device notification permissions");
            await HandleException(ex);
        }
    }

    [RelayCommand]
    async Task RequestAppNotificationPermission(SettingItem setting)
    {
        try
        {
            // Only the off-to-on direction is handled, so when push is already enabled the tap
            // does nothing. The row text is not changed here: the alert says the change takes
            // effect asynchronously, and `Receive` updates the text when the status event arrives.
            if (!Session.FirebaseEnabled)
            {
                await UIService.Dialog.AlertAsync(new(AppResources.Warning, AppResources.Settings_Notifications_AsyncChange, AppResources.Ok));
                // The topic joins the institution code and the user's id with an underscore; for
                // example, institution code ABC and user id 42 give "ABC_42".
                var topic = $"{Session.AcademyConfiguration.Login!.InstitutionCode}_{Session.User!.AbpUserId}";
                _sessionService.SubscribeForPushNotifications(topic);
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to toggle app notifications");
            await HandleException(ex);
        }
    }

    /// <summary>
    /// The row is matched by the same localized resource string that `Init` gave as its `Name`.
    /// </summary>
    public void Receive(PushNotificationStatusChangedEvent message)
    {
        var statusText = Session.FirebaseEnabled ? AppResources.Enabled : AppResources.Disabled;
        Settings.First(x => x.Name == AppResources.Settings_Notifications_AppNotifications).Description = statusText;
    }
}
