using System.Globalization;

namespace MobilnyStudent.Mobile.Converters;

/// <summary>
/// Formats dates with the app's "DateFormat" resource and times of day with its "TimeFormat"
/// resource, so a change in the appearance settings shows in every bound text. Strings and other
/// values pass through as text; a missing value gives an empty text.
/// </summary>
public class FormattedStringConverter : IValueConverter
{
    public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        return value switch
        {
            DateTime date => date.ToString(GetFormat("DateFormat", "dd/MM/yyyy"), culture),
            TimeSpan time => time.ToString(GetFormat("TimeFormat", @"hh\:mm"), culture),
            string text => text,
            null => string.Empty,
            _ => System.Convert.ToString(value, culture) ?? string.Empty,
        };
    }

    public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        => throw new NotSupportedException();

    private static string GetFormat(string key, string fallback)
    {
        return Application.Current?.Resources.TryGetValue(key, out var format) == true && format is string text
            ? text
            : fallback;
    }
}
