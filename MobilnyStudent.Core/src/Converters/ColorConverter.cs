using System.Drawing;
using System.Globalization;

namespace MobilnyStudent.Core.Converters;

/// <summary>
/// Hex text to Color and back; called statically and as extensions.
/// </summary>
public static class ColorConverter
{
    /// <summary>
    /// Reads "#RRGGBB" as opaque and "#AARRGGBB" with its alpha; the "#" may be left out. A null or
    /// empty text gives Transparent, so a missing colour draws nothing.
    /// </summary>
    public static Color FromHex(this string? hex)
    {
        if (string.IsNullOrWhiteSpace(hex))
        {
            return Color.Transparent;
        }

        var digits = hex.Trim().TrimStart('#');
        if (digits.Length == 6)
        {
            digits = "FF" + digits;
        }

        return Color.FromArgb(int.Parse(digits, NumberStyles.HexNumber, CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// Always "#AARRGGBB", which FromHex reads back to the same colour.
    /// </summary>
    public static string ToArgbHexString(this Color color) => $"#{color.A:X2}{color.R:X2}{color.G:X2}{color.B:X2}";
}
