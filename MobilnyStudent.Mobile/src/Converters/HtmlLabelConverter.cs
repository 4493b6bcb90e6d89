using System.Globalization;
using System.Net;
using System.Text.RegularExpressions;

namespace MobilnyStudent.Mobile.Converters;

/// <summary>
/// Turns HTML into the plain text a label shows: line breaks and paragraph ends become new lines,
/// other tags are dropped and entities are decoded.
/// </summary>
public partial class HtmlLabelConverter : IValueConverter
{
    public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        var html = value as string ?? string.Empty;
        var text = LineBreakRegex().Replace(html, Environment.NewLine);
        text = TagRegex().Replace(text, string.Empty);

        return WebUtility.HtmlDecode(text).Trim();
    }

    public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        => throw new NotSupportedException();

    [GeneratedRegex(@"<br\s*/?>|</p>|</div>|</li>", RegexOptions.IgnoreCase)]
    private static partial Regex LineBreakRegex();

    [GeneratedRegex("<[^>]*>")]
    private static partial Regex TagRegex();
}
