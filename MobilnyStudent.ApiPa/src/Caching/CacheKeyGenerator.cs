namespace MobilnyStudent.ApiPa.Caching;

/// <summary>
/// Builds a cache key from the cached type and the values that identify the entry, e.g.
/// "MobilnyStudent.Core.Models.Students.Profiles.Profile:5:Student".
/// </summary>
public static class CacheKeyGenerator
{
    public static string GenerateKey<T>(params object[] parts) =>
        string.Join(":", parts.Prepend(typeof(T).FullName));
}
