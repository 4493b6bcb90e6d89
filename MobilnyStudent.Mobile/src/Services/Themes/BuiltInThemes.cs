/*
 * Defines the two built-in color themes, each with a light and a dark variant, which ThemeManager
 * registers when it is created. ThemeManager looks them up by Name and turns each
 * System.Drawing.Color property of the chosen variant into a resource named Color plus the
 * property name, such as ColorShell or ColorOnPrimary.
 */
using MobilnyStudent.Core.Converters;
using MobilnyStudent.Core.Models.Configuration;

namespace MobilnyStudent.Mobile.Services.Themes;
/// <summary>
/// Every variant here sets the same sixteen colors. Theme names must stay unique, because
/// ThemeManager finds a theme with Single and throws on a duplicate.
/// </summary>
public static class BuiltInThemes
{
    /// <summary>
    /// Default is added first, so it is the theme selected when ThemeManager is constructed.
    /// Between its light and dark variants, only Shell, Background, Surface, SurfaceBorder and
    /// Foreground differ. OnShell, Primary, the status colors and all their On* partners keep the
    /// same values in both.
    /// </summary>
    public static Theme Default = new()
    {
        Name = "Default",
        Light = new Theme.ThemeVariant
        {
            Shell = ColorConverter.FromHex("#1565C0"),
            OnShell = ColorConverter.FromHex("#ffffff"),
            Background = ColorConverter.FromHex("#ecf0f1"),
            Surface = ColorConverter.FromHex("#ffffff"),
            SurfaceBorder = ColorConverter.FromHex("#e6ebed"),
            Foreground = ColorConverter.FromHex("#000000"),
            Primary = ColorConverter.FromHex("#1565C0"),
            OnPrimary = ColorConverter.FromHex("#ffffff"),
            Success = ColorConverter.FromHex("#198754"),
            OnSuccess = ColorConverter.FromHex("#ffffff"),
            Warning = ColorConverter.FromHex("#ffc107"),
            OnWarning = ColorConverter.FromHex("#000000"),
            Error = ColorConverter.FromHex("#dc3545"),
            OnError = ColorConverter.FromHex("#ffffff"),
            Disabled = ColorConverter.FromHex("#d3d3d3"),
            OnDisabled = ColorConverter.FromHex("#808080"),
        },
        Dark = new Theme.ThemeVariant
        {
            Shell = ColorConverter.FromHex("#000000"),
            OnShell = ColorConverter.FromHex("#ffffff"),
            Background = ColorConverter.FromHex("#121214"),
            Surface = ColorConverter.FromHex("#222225"),
            SurfaceBorder = ColorConverter.FromHex("#2b2b2d"),
            Foreground = ColorConverter.FromHex("#ffffff"),
            Primary = ColorConverter.FromHex("#1565C0"),
            OnPrimary = ColorConverter.FromHex("#ffffff"),
            Success = ColorConverter.FromHex("#198754"),
            OnSuccess = ColorConverter.FromHex("#ffffff"),
            Warning = ColorConverter.FromHex("#ffc107"),
            OnWarning = ColorConverter.FromHex("#000000"),
            Error = ColorConverter.FromHex("#dc3545"),
            OnError = ColorConverter.FromHex("#ffffff"),
            Disabled = ColorConverter.FromHex("#d3d3d3"),
            OnDisabled = ColorConverter.FromHex("#808080"),
        },
    };
    /// <summary>
    /// In each HighContrast variant, Surface equals SurfaceBorder, and Primary, Success, Warning
    /// and Error share the OnShell value. Their On* partners all repeat the Shell color. The dark
    /// Background and Surface match Default's dark variant, and Disabled and OnDisabled are
    /// identical across all four variants of both themes.
    /// </summary>
    public static Theme HighContrast = new()
    {
        Name = "HighContrast",
        Light = new Theme.ThemeVariant
        {
            Shell = ColorConverter.FromHex("#fedc2a"),
            OnShell = ColorConverter.FromHex("#000000"),
            Background = ColorConverter.FromHex("#fff0b9"),
            Surface = ColorConverter.FromHex("#feea98"),
            SurfaceBorder = ColorConverter.FromHex("#feea98"),
            Foreground = ColorConverter.FromHex("#000000"),
            Primary = ColorConverter.FromHex("#000000"),
            OnPrimary = ColorConverter.FromHex("#fedc2a"),
            Success = ColorConverter.FromHex("#000000"),
            OnSuccess = ColorConverter.FromHex("#fedc2a"),
            Warning = ColorConverter.FromHex("#000000"),
            OnWarning = ColorConverter.FromHex("#fedc2a"),
            Error = ColorConverter.FromHex("#000000"),
            OnError = ColorConverter.FromHex("#fedc2a"),
            Disabled = ColorConverter.FromHex("#d3d3d3"),
            OnDisabled = ColorConverter.FromHex("#808080"),
        },
        Dark = new Theme.ThemeVariant
        {
            Shell = ColorConverter.FromHex("#000000"),
            OnShell = ColorConverter.FromHex("#ffffff"),
            Background = ColorConverter.FromHex("#121214"),
            Surface = ColorConverter.FromHex("#222225"),
            SurfaceBorder = ColorConverter.FromHex("#222225"),
            Foreground = ColorConverter.FromHex("#ffffff"),
            Primary = ColorConverter.FromHex("#ffffff"),
            OnPrimary = ColorConverter.FromHex("#000000"),
            Success = ColorConverter.FromHex("#ffffff"),
            OnSuccess = ColorConverter.FromHex("#000000"),
            Warning = ColorConverter.FromHex("#ffffff"),
            OnWarning = ColorConverter.FromHex("#000000"),
            Error = ColorConverter.FromHex("#ffffff"),
            OnError = ColorConverter.FromHex("#000000"),
            Disabled = ColorConverter.FromHex("#d3d3d3"),
            OnDisabled = ColorConverter.FromHex("#808080"),
        },
    };
}
