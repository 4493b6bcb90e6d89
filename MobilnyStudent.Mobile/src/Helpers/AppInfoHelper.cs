/*
 * Builds a plain-text report of device details and version-tracking flags. It writes one "key:
 * value" line per entry, with keys padded to a common width so the colons line up.
 */
using System.Text;

namespace MobilnyStudent.Mobile.Helpers;

public static class AppInfoHelper
{
    public static string GetSummary()
    {
        var summary = new Dictionary<string, object>
        {
            { "Device Model", DeviceInfo.Model },
            { "Device Manufacturer", DeviceInfo.Manufacturer },
            { "Device Name", DeviceInfo.Name },
            { "Device Version", DeviceInfo.VersionString },
            { "Device Platform", DeviceInfo.Platform },
            { "Device Idiom", DeviceInfo.Idiom },
            { "Device DeviceType", DeviceInfo.DeviceType },
            { "1st Launch Ever", VersionTracking.IsFirstLaunchEver },
            { "1st Launch Current Version", VersionTracking.IsFirstLaunchForCurrentVersion },
            { "1st Launch Current Build", VersionTracking.IsFirstLaunchForCurrentBuild },
            { "Version", VersionTracking.CurrentVersion },
            { "Build", VersionTracking.CurrentBuild },
        };

        StringBuilder sb = new StringBuilder();
        // The report starts with an empty line so that its first character is not cut off.
        sb.AppendLine(string.Empty); // Append empty line to avoid cutting off the first character

        // The dictionary always has twelve entries, so First() has an element. The longest key is
        // "1st Launch Current Version" (26 chars), so "Build" is padded with 21 spaces.
        var maxKeyLength = summary.Keys.Select(x => x).OrderByDescending(x => x.Length).First().Length;

        foreach (var item in summary)
        {
            sb.AppendLine($"{item.Key.PadRight(maxKeyLength)}: {item.Value}");
        }

        return sb.ToString();
    }
}
