/*
 * Declares key-based resource lookup, as an object or a string, under a settable current culture.
 */
using System.Globalization;

namespace MobilnyStudent.Mobile.Localization;

public interface ILocalizationManager
{
    object this[string resourceKey] { get; }

    string GetString(string resourceKey);

    CultureInfo CurrentCulture { get; set; }
}
