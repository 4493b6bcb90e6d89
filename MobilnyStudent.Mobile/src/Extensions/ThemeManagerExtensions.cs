/*
 * Replaces or clears a ThemeManager's theme overrides and reapplies the active theme when its
 * override changes. ImportThemeOverrides empties the list and adds each incoming theme after
 * ImportTheme has completed it. It then calls ChangeTheme if the current theme had an override
 * before or has one now. ClearThemeOverrides empties the list and reapplies the theme only if the
 * current theme was overridden.
 */
using MobilnyStudent.Core.Extensions;
using MobilnyStudent.Core.Models.Configuration;
using MobilnyStudent.Mobile.Services.Themes;

namespace MobilnyStudent.Mobile.Extensions;

public static class ThemeManagerExtensions
{
    public static void ImportThemeOverrides(this ThemeManager themeManager, IEnumerable<Theme> themes)
    {
        var currentTheme = themeManager.CurrentTheme;
        // This check must run before Clear, because the old overrides can no longer be seen
        // afterwards.
        var themeWasOverridden = themeManager.ThemeOverrides.Any(x => x.Name == currentTheme);
        themeManager.ThemeOverrides.Clear();

        foreach (var theme in themes)
        {
            themeManager.ThemeOverrides.Add(ImportTheme(theme));
        }

        // Reapplies the current theme if it was overridden before or one of the new overrides has its name.
        if (themeWasOverridden || themeManager.ThemeOverrides.Any(x => x.Name == currentTheme))
        {
            themeManager.ChangeTheme(currentTheme);
        }
    }

    public static void ClearThemeOverrides(this ThemeManager themeManager)
    {
        var themeName = themeManager.CurrentTheme;
        var themeWasOverridden = themeManager.ThemeOverrides.Any(x => x.Name == themeName);

        themeManager.ThemeOverrides.Clear();

        if (themeWasOverridden)
        {
            themeManager.ChangeTheme(themeName);
        }
    }

    /// <summary>
    /// Mutates and returns the same Theme instance it is given, so the caller's object also gets
    /// these values.
    /// </summary>
    private static Theme ImportTheme(Theme theme)
    {
        // Add border colors
        theme.Light.SurfaceBorder = theme.Light.Surface.GetDarkerColor(0.1);
        theme.Dark.SurfaceBorder = theme.Dark.Surface.GetLighterColor(0.1);

        // Inherit some default properties from the default theme
        var defaultTheme = BuiltInThemes.Default;
        // Status and disabled colours always come from the built-in default theme and overwrite
        // any value the imported theme set.
        theme.Light.Success = defaultTheme.Light.Success;
        theme.Light.OnSuccess = defaultTheme.Light.OnSuccess;
        theme.Light.Warning = defaultTheme.Light.Warning;
        theme.Light.OnWarning = defaultTheme.Light.OnWarning;
        theme.Light.Error = defaultTheme.Light.Error;
        theme.Light.OnError = defaultTheme.Light.OnError;
        theme.Light.Disabled = defaultTheme.Light.Disabled;
        theme.Light.OnDisabled = defaultTheme.Light.OnDisabled;

        theme.Dark.Success = defaultTheme.Dark.Success;
        theme.Dark.OnSuccess = defaultTheme.Dark.OnSuccess;
        theme.Dark.Warning = defaultTheme.Dark.Warning;
        theme.Dark.OnWarning = defaultTheme.Dark.OnWarning;
        theme.Dark.Error = defaultTheme.Dark.Error;
        theme.Dark.OnError = defaultTheme.Dark.OnError;
        theme.Dark.Disabled = defaultTheme.Dark.Disabled;
        theme.Dark.OnDisabled = defaultTheme.Dark.OnDisabled;

        return theme;
    }
}
