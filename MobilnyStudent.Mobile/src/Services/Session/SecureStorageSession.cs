/*
 * Keeps session values as JSON strings in memory and writes them to secure storage only when Save
 * runs. Remove and Clear mark entries with null. Save drops those entries, writes the rest under
 * prefixed keys, and stores the list of names that Load reads back.
 */
using MobilnyStudent.Mobile.Extensions;
using System.Text.Json;

namespace MobilnyStudent.Mobile.Services.Session;
public class SecureStorageSession : ISession
{
    private ISecureStorage _storage;
    private const string Prefix = "_session";
    /// <summary>
    /// Secure storage key that holds the names of all saved entries, so Load knows which prefixed
    /// keys to read.
    /// </summary>
    private const string Keys = $"{Prefix}_keys";
    private readonly Dictionary<string, string> _sessionData;
    public SecureStorageSession(ISecureStorage storage)
    {
        _storage = storage;
        _sessionData = [];
    }
    public void Set<T>(string key, T value)
    {
        lock (_sessionData)
        {
            // The value is stored already serialized, so Get can deserialize it to whatever type
            // the caller asks for.
            _sessionData[key] = JsonSerializer.Serialize(value);
        }
    }
    public T Get<T>(string key)
    {
        string data;
        lock (_sessionData)
        {
            _sessionData.TryGetValue(key, out data);
        }
        if (data == null)
        {
            return default;
        }
        try
        {
            // A missing entry, a removed one, and text that won't deserialize to T all yield
            // default; for example, Get<int> gives 0 in each case.
            return (T)JsonSerializer.Deserialize(data, typeof(T));
        }
        catch
        {
            return default;
        }
    }
    public void Remove(string key)
    {
        lock (_sessionData)
        {
            _sessionData[key] = null;
        }
    }
    public void Clear()
    {
        lock (_sessionData)
        {
            foreach (string key in _sessionData.Keys)
            {
                _sessionData[key] = null;
            }
        }
    }
    /// <summary>
    /// Push subscription saves from a background task while the app saves on its own thread, so every
    /// access to the entries takes their lock.
    /// </summary>
    public void Save()
    {
        lock (_sessionData)
        {
            foreach (KeyValuePair<string, string> entry in _sessionData)
            {
                if (entry.Value == null)
                {
                    // Dropped entries are not written, and leaving them out of the key list keeps
                    // Load from reading their old stored values.
                    _sessionData.Remove(entry.Key);
                    continue;
                }
                _storage.Set(GetCompositeKey(entry.Key), entry.Value);
            }
            _storage.Set(Keys, _sessionData.Keys.ToArray());
        }
    }
    public void Load()
    {
        string[] array = _storage.Get<string[]>(Keys) ?? [];
        foreach (string text in array)
        {
            string data = _storage.Get<string>(GetCompositeKey(text));
            // Add throws on a key that is already present, so Load expects no entries in memory
            // yet.
            _sessionData.Add(text, data);
        }
    }
    private static string GetCompositeKey(string key)
    {
        return $"{Prefix}_{key}";
    }
}
