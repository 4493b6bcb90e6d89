/*
 * Stores values in secure storage as JSON behind synchronous calls. Get blocks on the async read,
 * and missing, blank or undeserializable data gives default.
 */
using System.Text.Json;

namespace MobilnyStudent.Mobile.Extensions;

public static class SecureStorageExtensions
{
    public static T? Get<T>(this ISecureStorage secureStorage, string key)
    {
        var @string = secureStorage.GetAsync(key).ConfigureAwait(false).GetAwaiter().GetResult();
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
            return default;
        }
    }

    public static void Set<T>(this ISecureStorage secureStorage, string key, T? value)
    {
        if (value is null)
        {
            // A null value deletes the entry instead of storing a JSON null, so a later Get
            // returns default.
            secureStorage.Remove(key);
            return;
        }

        secureStorage.SetAsync(key, JsonSerializer.Serialize(value));
    }
}
