using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;

namespace MobilnyStudent.ApiPa.Caching;

/// <summary>
/// The memory cache that every handler shares; Clear, inherited from MemoryCache, empties it at
/// logout and when the academy changes.
/// </summary>
public class ClearableMemoryCache(IOptions<MemoryCacheOptions> options) : MemoryCache(options), IClearableMemoryCache;
