using System.Globalization;
using MobilnyStudent.Core.Models.Finances;

namespace MobilnyStudent.ApiPa.Mappings;

/// <summary>
/// Splits on single spaces, so "12.50 PLN" gives amount 12.50 and currency "PLN".
/// </summary>
public static class AmountStringToMoney
{
    public static Money MapFrom(string? value)
    {
        var x = value?
            .Split(' ') ?? Array.Empty<string>();

        // Never true, since even an empty string splits into one element; null, empty or
        // unparsable input all reach the default return below.
        if (x.Length == 0)
        {
            return default;
        }
        
        // The server writes the amount with its own culture's decimal mark and no thousands
        // separator, so "12,50" and "12.50" both read as 12.50.
        if (decimal.TryParse(x[0].Replace(',', '.'), NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var amount))
        {
            // Only the second token becomes the currency; with no second token the currency is
            // empty.
            return new Money(amount, x.Length > 1 ? x[1] : string.Empty);
        }

        return default;
    }
}
