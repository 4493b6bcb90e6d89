namespace MobilnyStudent.Mobile.Extensions;

public static class ResourceDictionaryExtensions
{
    /// <summary>
    /// The colour under the key, merged dictionaries included; null when the key is missing or
    /// holds no colour.
    /// </summary>
    public static Color? GetColor(this ResourceDictionary resources, string key) =>
        resources.TryGetValue(key, out var value) ? value as Color : null;
}
