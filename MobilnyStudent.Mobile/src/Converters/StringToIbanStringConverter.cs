using System.Globalization;
using System.Text;

namespace MobilnyStudent.Mobile.Converters;

/// <summary>
/// Writes an account number in groups of four. An IBAN with its country code is grouped from the
/// start ("PL61 1090 1014 ..."); a national number of digits only keeps its check digits apart
/// ("61 1090 1014 ..."). Spaces already in the number are dropped first.
/// </summary>
public class StringToIbanStringConverter : IValueConverter
{
    public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        var number = new string((value as string ?? string.Empty).Where(c => !char.IsWhiteSpace(c)).ToArray());
        if (number.Length == 0)
        {
            return string.Empty;
        }

        var builder = new StringBuilder();
        var first = char.IsLetter(number[0]) ? 0 : number.Length % 4;
        for (var i = 0; i < number.Length; i++)
        {
            if (i > 0 && (i - first) % 4 == 0)
            {
                builder.Append(' ');
            }

            builder.Append(number[i]);
        }

        return builder.ToString();
    }

    public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        => throw new NotSupportedException();
}
