/*
 * Cache contract adding a way to clear all entries.
 */
using Microsoft.Extensions.Caching.Memory;

namespace MobilnyStudent.ApiPa.Caching;

public interface IClearableMemoryCache: IMemoryCache
{
    void Clear();
}
