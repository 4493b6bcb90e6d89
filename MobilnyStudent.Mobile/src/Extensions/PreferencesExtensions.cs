/*
 * Stores arbitrary values in MAUI preferences as JSON strings. Get returns default for a missing,
 * blank or undeserializable entry, and Set with null removes the key instead of storing it.
 */
using System.Text.Json;

namespace MobilnyStudent.Mobile.Extensions;

public static class PreferencesExtensions
{
    public static T? Get<T>(this IPreferences preferences, string key)
    {
        var @string = preferences.Get<string>(key, string.Empty);
        if (string.IsNullOrWhiteSpace(@string))
        {
            return default;
        }

        try
        {
            return (T?)JsonSerializer.Deserialize(@string, typeof(T));
        }
        catch
        {
            // Any deserialization failure, such as text written for a different type, yields
            // default instead of throwing.
            return default;
        }
    }

    public static void Set<T>(this IPreferences preferences, string key, T? value)
    {
        if (value is null)
        {
            preferences.Remove(key);
            return;
        }

        preferences.Set(key, JsonSerializer.Serialize(value));
    }
}
