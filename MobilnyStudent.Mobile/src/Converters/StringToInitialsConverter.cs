using System.Globalization;

namespace MobilnyStudent.Mobile.Converters;

/// <summary>
/// Gives the capital initials of a name for an avatar: the first letters of its first and last
/// words ("Jan Maria Kowalski" gives "JK"), or one letter for a one-word name.
/// </summary>
public class StringToInitialsConverter : IValueConverter
{
    public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        var words = (value as string ?? string.Empty).Split(' ', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);

        return words.Length switch
        {
            0 => string.Empty,
            1 => words[0][..1].ToUpper(culture),
            _ => (words[0][..1] + words[^1][..1]).ToUpper(culture),
        };
    }

    public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        => throw new NotSupportedException();
}
