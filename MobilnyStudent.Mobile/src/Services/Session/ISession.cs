namespace MobilnyStudent.Mobile.Services.Session;

/// <summary>
/// Key-value session kept in memory; Save writes it to storage and Load reads it back.
/// </summary>
public interface ISession
{
    void Set<T>(string key, T value);

    T Get<T>(string key);

    void Remove(string key);

    void Clear();

    void Save();

    void Load();
}
