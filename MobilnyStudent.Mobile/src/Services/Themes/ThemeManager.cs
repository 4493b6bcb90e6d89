/*
 * Switches the app's colors at run time. ChangeTheme finds a theme by name, picks its light or
 * dark variant, and replaces the application's merged resource dictionaries with that variant's
 * colors followed by UIStyles. It then recolors the status bar. CurrentTheme records only the
 * theme name.
 */
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Maui.Core.Platform;
using CommunityToolkit.Maui.Core;
using MobilnyStudent.Core.Converters;
using MobilnyStudent.Core.Models.Configuration;
using MobilnyStudent.Mobile.Resources.Styles;
using System.Reflection;

namespace MobilnyStudent.Mobile.Services.Themes;
public class ThemeManager
{
    public ICollection<Theme> ThemeOverrides { get; } = new HashSet<Theme>();
    private readonly List<Theme> _themes = new();
    public ThemeManager()
    {
        _themes.Add(BuiltInThemes.Default);
        _themes.Add(BuiltInThemes.HighContrast);
        CurrentTheme = _themes.Select(x => x.Name).First();
    }
    public IReadOnlyCollection<Theme> Themes => _themes.AsReadOnly();
    public string CurrentTheme { get; private set; }
    public AppTheme CurrentThemeVariant => App.Current!.UserAppTheme;
    public void ChangeTheme(string name, AppTheme variant)
    {
        // An override with the same name wins over the built-in theme. Single throws when no
        // built-in theme matches, and CurrentTheme is then left unchanged.
        Theme theme = ThemeOverrides.SingleOrDefault(x => x.Name == name) ?? Themes.Single(x => x.Name == name);
        ApplyTheme(theme, variant);
        CurrentTheme = name;
    }
    public void ChangeTheme(string name)
    {
        ChangeTheme(name, App.Current.RequestedTheme);
    }
    public void ChangeThemeVariant(AppTheme theme)
    {
        App.Current!.UserAppTheme = theme;
    }
    private static void ApplyTheme(Theme theme, AppTheme variant)
    {
        var themeVariant = variant switch
        {
            AppTheme.Dark => theme.Dark,
            _ => theme.Light,
        };

        var mergedDictionaries = Microsoft.Maui.Controls.Application.Current!.Resources.MergedDictionaries;
        // Clearing removes every merged dictionary, not just earlier theme colors, before the
        // colors and UIStyles are added back in that order.
        mergedDictionaries.Clear();
        mergedDictionaries.Add(GetResourceDictionaryFromColorScheme(themeVariant));
        mergedDictionaries.Add(new UIStyles());
        UpdateStatusBarColor(themeVariant.Shell);
    }
    private static void UpdateStatusBarColor(System.Drawing.Color color)
    {
        Color color2 = Color.FromRgba(color.R, color.G, color.B, color.A);
        // Dark bar colors get light status bar content and light bar colors get dark content,
        // keeping the icons readable.
        StatusBarStyle type = color2.IsDarkForTheEye() ? StatusBarStyle.LightContent : StatusBarStyle.DarkContent;
        StatusBar.SetColor(color2);
        StatusBar.SetStyle(type);
    }
    private static ResourceDictionary GetResourceDictionaryFromColorScheme(Theme.ThemeVariant themeVariant)
    {
        var resources = new ResourceDictionary();
        foreach (PropertyInfo property in themeVariant.GetType().GetProperties().Where(x => x.PropertyType == typeof(System.Drawing.Color)))
        {
            var color = (System.Drawing.Color)property.GetValue(themeVariant);
            // Each System.Drawing.Color property becomes a resource keyed by Color plus its name,
            // so Shell becomes ColorShell. Properties of other types are skipped.
            resources.Add($"Color{property.Name}", Color.FromRgba(color.R, color.G, color.B, color.A));
        }
        return resources;
    }
}
