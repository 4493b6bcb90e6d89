/*
 * Single shared wrapper around the AppResources resource set that looks up localized objects by
 * key, through an indexer or GetString, in the current culture. Setting CurrentCulture changes the
 * shared AppResources culture. It then raises PropertyChanged with a null name, which makes
 * bindings to the indexer re-read every value.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using MobilnyStudent.Mobile.Resources.Localization;

namespace MobilnyStudent.Mobile.Localization;

[SuppressMessage("ReSharper", "UnusedMember.Global")]
public class LocalizationResourceManager : ILocalizationManager, INotifyPropertyChanged
{
    public static LocalizationResourceManager Instance { get; } = new();

    /// <summary>
    /// Private constructor, so Instance is the only object, and it starts from the thread's current
    /// culture.
    /// </summary>
    private LocalizationResourceManager()
    {
        AppResources.Culture = System.Globalization.CultureInfo.CurrentCulture;
    }

    /// <summary>
    /// A missing key gives an empty byte array rather than null.
    /// </summary>
    public object this[string resourceKey] =>
        AppResources.ResourceManager.GetObject(resourceKey, AppResources.Culture) ?? Array.Empty<byte>();

    public string? GetString(string resourceKey) =>
        AppResources.ResourceManager.GetString(resourceKey, AppResources.Culture);

    public System.Globalization.CultureInfo CurrentCulture
    {
        get => AppResources.Culture;
        set
        {
            AppResources.Culture = value;
            // A null property name tells listeners that all properties, including indexer values,
            // have changed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
        }
    }

    public event PropertyChangedEventHandler? PropertyChanged;
}
