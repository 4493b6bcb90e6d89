/*
 * Keeps feature flags in a dictionary: either a new one or one supplied by the caller, which is
 * then changed in place. Each write raises PropertyChanged with a null name, meaning every
 * property may have changed.
 */
using System.ComponentModel;

namespace MobilnyStudent.Mobile.Services.Features;

public class MemoryFeatureManager : IFeatureManager, INotifyPropertyChanged
{
    private readonly IDictionary<string, bool> _features;

    public MemoryFeatureManager()
    {
        _features = new Dictionary<string, bool>();
    }

    public MemoryFeatureManager(IDictionary<string, bool> features)
    {
        _features = features;
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    public bool this[string key]
    {
        get => IsEnabled(key);
        set => SetFeature(key, value);
    }

    public IReadOnlyDictionary<string, bool> GetFeatures()
    {
        return _features.AsReadOnly();
    }

    public bool IsEnabled(string key)
    {
        // Scans the entries, and FirstOrDefault gives false for a key that was never set.
        return _features.Where(x => x.Key == key)
            .Select(x => x.Value)
            .FirstOrDefault();
    }

    public void SetFeature(string key, bool isEnabled)
    {
        _features[key] = isEnabled;
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
    }
}
