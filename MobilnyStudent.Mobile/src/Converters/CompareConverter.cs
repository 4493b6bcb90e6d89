using System.Globalization;

namespace MobilnyStudent.Mobile.Converters;

/// <summary>
/// Compares a number with the operand in the parameter, written as "operator operand", for example
/// "l 0" (less than 0) or "ge 0" (greater than or equal to 0). Operators: l, le, e, ne, ge, g.
/// A missing value compares as false.
/// </summary>
public class CompareConverter : IValueConverter
{
    public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        if (value is null || parameter is not string expression)
        {
            return false;
        }

        var parts = expression.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        var left = System.Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        var right = decimal.Parse(parts[1], CultureInfo.InvariantCulture);

        return parts[0] switch
        {
            "l" => left < right,
            "le" => left <= right,
            "e" => left == right,
            "ne" => left != right,
            "ge" => left >= right,
            "g" => left > right,
            _ => throw new ArgumentException($"Unknown operator '{parts[0]}'.", nameof(parameter)),
        };
    }

    public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        => throw new NotSupportedException();
}
