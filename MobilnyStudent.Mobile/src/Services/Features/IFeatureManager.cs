/*
 * Declares string-keyed on/off feature flags that can be read or set through the indexer or
 * methods, with a read-only listing of all flags.
 */
using System.Collections.Generic;

namespace MobilnyStudent.Mobile.Services.Features;

public interface IFeatureManager
{
    bool this[string key] { get; set; }

    IReadOnlyDictionary<string, bool> GetFeatures();

    bool IsEnabled(string key);

    void SetFeature(string key, bool isEnabled);
}
