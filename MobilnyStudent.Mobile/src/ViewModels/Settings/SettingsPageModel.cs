/*
 * Builds the top-level settings menu, where each row's command navigates to a sub-page using the
 * page type's name as the route. Rows are created with their visibility conditions and then
 * filtered, so `Settings` holds only the rows to display. A tap runs `ExecuteSetting`, which runs
 * the row's command and then always clears the selection.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Mobile.Resources.Localization;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;
using MobilnyStudent.Mobile.Views.Help;
using MobilnyStudent.Mobile.Views.Settings;
using System.Threading.Tasks;

namespace MobilnyStudent.Mobile.ViewModels.Settings;

public partial class SettingsPageModel : ViewModelBase
{
    readonly Microsoft.Extensions.Logging.ILogger<SettingsPageModel> _logger;

    /// <summary>
    /// This is a plain list, not an observable collection: `Init` replaces it and raises the
    /// property change itself so bindings reload.
    /// </summary>
    public List<SettingItem> Settings { get; private set; } = [];

    [ObservableProperty]
    SettingItem? _selectedSetting;

    public SettingsPageModel(UIServiceAggregator uiService, SessionWrapper session, Microsoft.Extensions.Logging.ILogger<SettingsPageModel> logger) : base(uiService, session)
    {
        _logger = logger;
    }

    [RelayCommand]
    async Task Init(CancellationToken cancellationToken)
    {
        try
        {
            // The capacity of six matches the six candidate rows. Security needs a signed-in user,
            // developer options need the app resource IsDebug to be true, and Help needs the
            // HelpPage feature to be enabled.
            Settings = new(6)
            {
                new()
                {
                    Icon = "\uF53F",
                    Name = AppResources.Settings_Appearance,
                    Command = CreateOpenPageCommand<AppearanceSettingsPage>()
                },
                new()
                {
                    Icon = "\uF0F3",
                    Name = AppResources.Settings_Notifications,
                    Command = CreateOpenPageCommand<NotificationSettingsPage>()
                },
                new()
                {
                    Icon = "\uF132",
                    Name = AppResources.Settings_Security,
                    IsVisible = Session.User != null,
                    Command = CreateOpenPageCommand<SecuritySettingsPage>()
                },
                new()
                {
                    Icon = "\uF0AD",
                    Name = AppResources.Settings_Advanced,
                    Command = CreateOpenPageCommand<AdvancedSettingsPage>()
                },
                new()
                {
                    Icon = "\uF121",
                    Name = AppResources.Settings_DeveloperOptions,
                    IsVisible = (bool)App.Current!.Resources["IsDebug"],
                    Command = CreateOpenPageCommand<DeveloperSettingsPage>()
                },
                new()
                {
                    Icon = "\uF05A",
                    Name = AppResources.Shell_Help,
                    IsVisible = Session.FeatureManager.IsEnabled("HelpPage"),
                    Command = CreateOpenPageCommand<HelpPage>()
                }
            };

            // Filtering after building keeps each condition beside its row. For example, with no
            // user, IsDebug false and Help enabled, four rows remain: Appearance, Notifications,
            // Advanced and Help.
            Settings = Settings.Where(x => x.IsVisible).ToList();
            // Replacing the list does not notify the view on its own, so this call makes the bound
            // list reload.
            OnPropertyChanged(nameof(Settings));
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to load settings");
            await HandleException(ex);
        }
    }

    [RelayCommand]
    async Task ExecuteSetting(SettingItem setting, CancellationToken cancellationToken)
    {
        if (setting == null) return;
        try
        {
            // Commands from `CreateOpenPageCommand` take no parameter, so null is passed instead
            // of the row.
            await setting.Command!.ExecuteAsync(null);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to execute setting {Name}", setting.Name);
            await HandleException(ex);
        }
        finally // without this, when page is loaded again, the old selected item is still selected
        {
            SelectedSetting = null;
        }
    }

    CommunityToolkit.Mvvm.Input.IAsyncRelayCommand CreateOpenPageCommand<TPage>() =>
        new AsyncRelayCommand(async () =>
        {
            // The route is the page type's simple name; for example, `AppearanceSettingsPage`
            // navigates to "AppearanceSettingsPage", so navigation must know each page under that
            // name.
            await UIService.Navigation.GoToAsync(typeof(TPage).Name);
        });
}
