/*
 * Builds the developer settings page, which lists a single row whose command is
 * OpenFeatureManagementCommand. InitAsync fills the bound Settings collection and
 * ExecuteSettingAsync runs a tapped row's command with the row as its argument, as on the
 * appearance page. Failures are logged and passed to HandleException.
 */
using CommunityToolkit.Maui;
using CommunityToolkit.Mvvm.Input;
using MobilnyStudent.Mobile.Resources.Localization;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace MobilnyStudent.Mobile.ViewModels.Settings
{
    public partial class DeveloperSettingsPageModel : ViewModelBase
    {
        private readonly ILogger<DeveloperSettingsPageModel> _logger;

        public ObservableCollection<SettingItem> Settings { get; } = new();

        public DeveloperSettingsPageModel(
            UIServiceAggregator uiService,
            SessionWrapper session,
            ILogger<DeveloperSettingsPageModel> logger) : base(uiService, session)
        {
            _logger = logger;
        }

        [RelayCommand]
        private async Task InitAsync(CancellationToken cancellationToken)
        {
            try
            {
                // Cleared first so that running InitAsync again does not duplicate the row.
                Settings.Clear();

                var result = new List<SettingItem>();
                
                // Name and Description here are fixed English strings, not localized resources.
                result.Add(new SettingItem
                {
                    Name = "Toggle features",
                    Description = "Changes availability of features for current app session",
                    Command = this.OpenFeatureManagementCommand
                });

                // Only rows reporting IsVisible are shown.
                foreach (var setting in result.Where(x => x.IsVisible))
                {
                    Settings.Add(setting);
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to load developer settings");
                await HandleException(ex);
            }
        }

        [RelayCommand]
        private async Task ExecuteSettingAsync(SettingItem setting)
        {
            if(setting == null)
                return;

            try
            {
                // Command is assumed to be set on every row built by InitAsync.
                await setting.Command!.ExecuteAsync(setting);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to execute setting {Name}", setting.Name);
                await HandleException(ex);
            }
        }

        [RelayCommand]
        private async Task OpenFeatureManagementAsync(SettingItem setting)
        {
        }
    }
}
