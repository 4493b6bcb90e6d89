using MobilnyStudent.Mobile.Localization;
using MobilnyStudent.Mobile.Services.Dialogs;
using MobilnyStudent.Mobile.Services.Navigation;
using MobilnyStudent.Mobile.Services.Themes;

namespace MobilnyStudent.Mobile.Services;

/// <summary>
/// Klasa agregująca serwisy UI takie jak nawigacja, localization, alerts, etc.
/// </summary>
public class UIServiceAggregator(
    ILocalizationManager localization,
    INavigationService navigation,
    IDialogService dialog,
    AlertsAggregator alerts,
    ThemeManager themeManager)
{
    /// <summary>
    /// Menedżer lokalizacji - wspomagający wielojęzyczność aplikacji
    /// </summary>
    public ILocalizationManager Localization { get; } = localization;

    /// <summary>
    /// Serwis nawigacji - wspomagający obsługę nawigacji stron aplikacji
    /// </summary>
    public INavigationService Navigation { get; } = navigation;

    /// <summary>
    /// Serwis dialogowy - wspomagający obsługę wyświetlania dialogów aplikacji
    /// </summary>
    public IDialogService Dialog { get; } = dialog;

    /// <summary>
    /// Agregator alertów - wspomagający obsługę wyświetlania alertów aplikacji
    /// </summary>
    public AlertsAggregator Alerts { get; } = alerts;

    /// <summary>
    /// Menedżer motywu - wspomagający obsługę kolorystyki stron aplikacji
    /// </summary>
    public ThemeManager ThemeManager { get; } = themeManager;
}
