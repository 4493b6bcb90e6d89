/*
 * Shows a single row for the app lock, described as enabled or disabled from
 * `Session.AppLockEnabled`. A tap goes through `ExecuteSetting` to `ChangeRequireUnlock`. That
 * method shows an error alert when the lock service reports no support. Otherwise it offers an
 * action sheet with Enabled and Disabled options and writes the choice to both the row's text and
 * the session flag.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Mobile.Resources.Localization;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Security;
using MobilnyStudent.Mobile.Services.Session;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace MobilnyStudent.Mobile.ViewModels.Settings;

public partial class SecuritySettingsPageModel : ViewModelBase
{
    readonly Microsoft.Extensions.Logging.ILogger<SecuritySettingsPageModel> _logger;
    readonly IAppLockService _appLockService;

    public ObservableCollection<SettingItem> Settings { get; } = [];

    public SecuritySettingsPageModel(UIServiceAggregator uiService, SessionWrapper session, Microsoft.Extensions.Logging.ILogger<SecuritySettingsPageModel> logger, IAppLockService appLockService) : base(uiService, session)
    {
        _logger = logger;
        _appLockService = appLockService;
    }

    [RelayCommand]
    async Task Init(CancellationToken cancellationToken)
    {
        try
        {
            // Clearing before refilling keeps repeated `Init` calls from duplicating the row.
            Settings.Clear();
            List<SettingItem> settings =
            [
                new()
                {
                    Name = AppResources.Settings_Security_AppLock,
                    Description = Session.AppLockEnabled ? AppResources.Enabled : AppResources.Disabled,
                    Command = ChangeRequireUnlockCommand
                }
            ];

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
        if (setting == null) return;
        try
        {
            // The row itself is passed so `ChangeRequireUnlock` can rewrite its `Description`.
            await setting.Command!.ExecuteAsync(setting);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to execute setting {Name}", setting.Name);
            await HandleException(ex);
        }
    }

    [RelayCommand]
    async Task ChangeRequireUnlock(SettingItem setting)
    {
        // Support is checked before any choice is offered, so on an unsupported device this method
        // leaves the session flag untouched.
        if (!_appLockService.IsSupported)
        {
            await UIService.Dialog.AlertAsync(Alerts.Error(AppResources.AppLock_NotSupported));
            return;
        }

        try
        {
            // The localized labels act both as action sheet buttons and as keys back to the flag
            // value, so the returned button text looks the value up directly; picking the Enabled
            // label gives true.
            var options = new Dictionary<string, bool>
            {
                { AppResources.Enabled, true },
                { AppResources.Disabled, false }
            };

            var result = await UIService.Dialog.ActionSheetAsync(AppResources.Settings_Security_AppLock, AppResources.Cancel, options.Keys);

            // An empty result or the cancel button leaves both the row and the flag unchanged; any
            // other result is one of the dictionary keys.
            if (string.IsNullOrEmpty(result) ||
                result == AppResources.Cancel)
                return;

            setting.Description = result;
            Session.AppLockEnabled = options[result];
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to change app lock status");
            await HandleException(ex);
        }
    }
}
