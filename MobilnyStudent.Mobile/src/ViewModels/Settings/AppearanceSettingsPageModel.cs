/*
 * Builds and edits the appearance rows of a settings page: theme, theme variant, font size,
 * language, date format and time format. InitAsync rebuilds the bound Settings collection from the
 * current Session values, and gives each row a command. ExecuteSettingAsync runs a tapped row's
 * command and passes the row in. Each Change method shows an action sheet of labels and maps the
 * chosen label back to a value through a dictionary. It then updates the row's Description, saves
 * the value in Session and applies it to the running app. A language change reruns InitAsync so
 * that every row is rebuilt, and all failures are logged and passed to HandleException.
 */
using CommunityToolkit.Maui;
using CommunityToolkit.Mvvm.Input;
using MobilnyStudent.Core.Models.Configuration;
using MobilnyStudent.Mobile.Resources.Localization;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Threading.Tasks;
using MobilnyStudent.Mobile.Localization;

namespace MobilnyStudent.Mobile.ViewModels.Settings
{
    public partial class AppearanceSettingsPageModel : ViewModelBase
    {
        private readonly ILogger<AppearanceSettingsPageModel> _logger;

        /// <summary>
        /// Rows bound by the page; InitAsync replaces the whole contents, and the Change methods
        /// edit single rows in place.
        /// </summary>
        public ObservableCollection<SettingItem> Settings { get; } = new();

        public AppearanceSettingsPageModel(
            UIServiceAggregator uiService,
            SessionWrapper session,
            ILogger<AppearanceSettingsPageModel> logger) : base(uiService, session)
        {
            _logger = logger;
        }

        [RelayCommand]
        private async Task InitAsync(CancellationToken cancellationToken)
        {
            try
            {
                // Cleared first because InitAsync also runs again after a language change, and
                // appending would duplicate every row.
                Settings.Clear();

                var result = new List<SettingItem>
                {
                    new SettingItem
                    {
                        // The description key follows the same pattern ChangeThemeAsync uses to
                        // build its labels, so the row text matches the action-sheet choice; for
                        // ThemeName X the key is "Settings_Appearance_Theme_X".
                        Name = AppResources.Settings_Appearance_Theme,
                        Description = UIService.Localization.GetString($"Settings_Appearance_Theme_{Session.ThemeName}"),
                        Command = this.ChangeThemeCommand
                    }
                };
                result.Add(new SettingItem
                {
                    Name = AppResources.Settings_Appearance_ThemeVariant,
                    Description = UIService.Localization.GetString($"Settings_Appearance_ThemeVariant_{Session.ThemeVariant}"),
                    Command = this.ChangeThemeVariantCommand
                });
                result.Add(new SettingItem
                {
                    Name = AppResources.Settings_Appearance_FontSize,
                    Description = Session.FontSize.ToString(),
                    Command = this.ChangeFontSizeCommand
                });
                result.Add(new SettingItem
                {
                    Name = AppResources.Settings_Appearance_Language,
                    Description = Session.Language.NativeName,
                    Command = this.ChangeLanguageCommand
                });
                // The date row shows today's UTC date formatted with the saved pattern, so it
                // previews the format rather than naming it.
                result.Add(new SettingItem
                {
                    Name = AppResources.Settings_Appearance_DateFormat,
                    Description = DateTime.UtcNow.ToString(Session.DateFormat),
                    Command = this.ChangeDateFormatCommand
                });
                // TimeOfDay is a TimeSpan, so the saved pattern must be a TimeSpan format with
                // escaped separators, such as hh\:mm.
                result.Add(new SettingItem
                {
                    Name = AppResources.Settings_Appearance_TimeFormat,
                    Description = DateTime.UtcNow.TimeOfDay.ToString(Session.TimeFormat),
                    Command = this.ChangeTimeFormatCommand
                });

                // Only rows reporting IsVisible reach the bound collection.
                foreach (var setting in result.Where(x => x.IsVisible))
                {
                    Settings.Add(setting);
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to load appearance settings");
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
                await setting.Command!.ExecuteAsync(setting);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to execute setting {Name}", setting.Name);
                await HandleException(ex);
            }
        }

        [RelayCommand]
        private async Task ChangeThemeAsync(SettingItem setting)
        {
            try
            {
                // Maps each localized label back to its theme name; ToDictionary throws if two
                // labels are equal or a label is null, and the catch below handles that.
                var themes = UIService.ThemeManager.Themes.Select(x => x.Name).ToDictionary(x => AppResources.ResourceManager.GetString("Settings_Appearance_Theme_" + x), x => x);

                var result = await UIService.Dialog.ActionSheetAsync(AppResources.Settings_Appearance_ChangeTheme, AppResources.Cancel, themes.Keys);

                // A dismissed sheet yields null or empty, and picking Cancel returns its label; in
                // both cases nothing is changed.
                if (string.IsNullOrEmpty(result) || result == AppResources.Cancel)
                    return;

                setting.Description = result;

                // The value is saved in Session first and then applied to the running app through
                // ThemeManager.
                Session.ThemeName = themes[result];
                UIService.ThemeManager.ChangeTheme(themes[result]);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to change theme");
                await HandleException(ex);
            }
            
        }

        [RelayCommand]
        private async Task ChangeThemeVariantAsync(SettingItem setting)
        {
            try
            {
                // Offers every AppTheme enum name, each mapped to its localized label; the chosen
                // label is turned back into the enum by Enum.Parse below.
                var themeVariants = Enum.GetNames(typeof (AppTheme)).ToDictionary(x => AppResources.ResourceManager.GetString("Settings_Appearance_ThemeVariant_" + x), x => x);

                var result = await UIService.Dialog.ActionSheetAsync(AppResources.Settings_Appearance_ChangeThemeVariant, AppResources.Cancel, themeVariants.Keys);

                if (string.IsNullOrEmpty(result) || result == AppResources.Cancel)
                    return;

                setting.Description = result;

                var appTheme = Enum.Parse<AppTheme>(themeVariants[result]);

                Session.ThemeVariant = appTheme;

                // Setting UserAppTheme switches the light or dark appearance of the running app
                // immediately.
                App.Current.UserAppTheme = appTheme;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to change theme variant");
                await HandleException(ex);
            }
        }

        [RelayCommand]
        private async Task ChangeFontSizeAsync(SettingItem setting)
        {
            try
            {
                // Sizes are shown as plain numbers, so the chosen text parses back to the same
                // int.
                var result = await UIService.Dialog.ActionSheetAsync(AppResources.Settings_Appearance_ChangeFontSize, AppResources.Cancel, Constants.FontSizes.Select(x => x.ToString()));

                if (string.IsNullOrEmpty(result) || result == AppResources.Cancel)
                    return;

                // A non-numeric choice is ignored rather than stored.
                if (!int.TryParse(result, out int fontSize))
                    return;

                setting.Description = fontSize.ToString();

                Session.FontSize = fontSize;

                App.Current.ChangeFontSize(fontSize);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to change font size");
                await HandleException(ex);
            }
        }

        [RelayCommand]
        private async Task ChangeLanguageAsync(SettingItem setting)
        {
            try
            {
                // Labels are native names title-cased with the current culture, e.g. "polski
                // (Polska)" becomes "Polski (Polska)", and each label maps to its CultureInfo.
                var cultures = AvailableCultures.Value.ToDictionary(x => CultureInfo.CurrentCulture.TextInfo.ToTitleCase(x.NativeName), x => x);

                var result = await UIService.Dialog.ActionSheetAsync(AppResources.Settings_Appearance_ChangeLanguage, AppResources.Cancel, cultures.Keys);

                if (string.IsNullOrEmpty(result) || result == AppResources.Cancel)
                    return;

                setting.Description = result;

                var culture = cultures[result];

                Session.Language = culture;

                // Switches the culture used for localized lookups; this must happen before
                // InitAsync so the rebuilt rows use the new language.
                LocalizationResourceManager.Instance.CurrentCulture = culture;

                // Rebuilds every row, because all row names and several descriptions are localized
                // strings.
                await InitAsync(CancellationToken.None);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to change language");
                await HandleException(ex);
            }
        }
        
        [RelayCommand]
        private async Task ChangeDateFormatAsync(SettingItem setting)
        {
            try
            {
                var date = DateTime.Now;

                // Each key shows the pattern followed by a preview of the current local date; in a
                // custom format "/" is the culture's date separator, so the preview may show
                // another separator.
                var formats = new Dictionary<string, string>
                {
                    { $"dd/MM/yyyy ({date.ToString("dd/MM/yyyy")})", "dd/MM/yyyy" },
                    { $"MM/dd/yyyy ({date.ToString("MM/dd/yyyy")})", "MM/dd/yyyy" },
                    { $"yyyy/MM/dd ({date.ToString("yyyy/MM/dd")})", "yyyy/MM/dd" },
                    { $"yyyy/dd/MM ({date.ToString("yyyy/dd/MM")})", "yyyy/dd/MM" }
                };

                var result = await UIService.Dialog.ActionSheetAsync(AppResources.Settings_Appearance_ChangeDateFormat, AppResources.Cancel, formats.Keys);

                if (string.IsNullOrEmpty(result) || result == AppResources.Cancel)
                    return;

                // The row shows the current date in the chosen pattern, matching what InitAsync
                // displays.
                setting.Description = date.ToString(formats[result]);

                Session.DateFormat = formats[result];

                // Storing the pattern under the "DateFormat" resource key lets resource lookups of
                // that key receive the new pattern.
                App.Current.Resources["DateFormat"] = formats[result];
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to change date format");
                await HandleException(ex);
            }
        }

        [RelayCommand]
        private async Task ChangeTimeFormatAsync(SettingItem setting)
        {
            try
            {
                var date = DateTime.UtcNow;

                // Keys show readable patterns while values hold the escaped TimeSpan patterns; in
                // a TimeSpan format hh is the hours part, so 15:07 shows as "15:07" and not as a
                // 12-hour value.
                var formats = new Dictionary<string, string>
                {
                    { $"hh:mm ({date.TimeOfDay.ToString(@"hh\:mm")})", @"hh\:mm" },
                    { $"hh:mm:ss ({date.TimeOfDay.ToString(@"hh\:mm\:ss")})", @"hh\:mm\:ss" }
                };

                var result = await UIService.Dialog.ActionSheetAsync(AppResources.Settings_Appearance_ChangeTimeFormat, AppResources.Cancel, formats.Keys);

                if (string.IsNullOrEmpty(result) || result == AppResources.Cancel)
                    return;

                setting.Description = date.TimeOfDay.ToString(formats[result]);

                Session.TimeFormat = formats[result];

                // Stored under the "TimeFormat" resource key, alongside Session, for the same
                // reason as DateFormat.
                App.Current.Resources["TimeFormat"] = formats[result];
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to change time format");
                await HandleException(ex);
            }
        }

        /// <summary>
        /// Supplies the cultures offered by ChangeLanguageAsync, computed by GetAvailableCultures.
        /// </summary>
        private static Lazy<List<CultureInfo>> AvailableCultures => new Lazy<List<CultureInfo>>(() => GetAvailableCultures().ToList());

        /// <summary>
        /// Scans every culture the platform knows and keeps those for which the app's resources
        /// contain a resource set for that exact culture.
        /// </summary>
        private static IEnumerable<CultureInfo> GetAvailableCultures()
        {
            var availableCultures = new List<CultureInfo>();

            var resourceManager = new ResourceManager(typeof(AppResources));

            var cultures = CultureInfo.GetCultures(CultureTypes.AllCultures);

            foreach (var culture in cultures)
            {
                try
                {
                    // The invariant culture is skipped, so it never appears as a choice.
                    if (culture.Equals(CultureInfo.InvariantCulture))
                    {
                        continue;
                    }

                    // Passing tryParents false means a culture counts only if its own resources
                    // exist, not if lookup would fall back to a parent culture; it returns null
                    // otherwise.
                    var resourceSet = resourceManager.GetResourceSet(culture, true, false);

                    if (resourceSet != null)
                    {
                        availableCultures.Add(culture);
                    }
                }
                catch (CultureNotFoundException)
                {
                    continue;
                }
            }

            return availableCultures;
        }
    }
}
