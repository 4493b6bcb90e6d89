/*
 * Stores a bool? as "T", "N", or "X" for null, and reads these back, so null survives a round trip
 * as "X".
 */
using System;

namespace TALDANO.Utils.ValueConverters
{
    public class TakNieXNullableBooleanConverterUtils : TALDANOValueConverter
    {
        public override Func<object, object> ConvertFromModel => (x) => ToString((bool?)x);

        public override Func<object, object> ConvertToModel => (x) => ToBool(x.ToString());

        public static bool? ToBool(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                throw new InvalidOperationException(
                    $@"Nieprawidłowy dane dla konwertera {nameof(TakNieXNullableBooleanConverterUtils)}. Wartość: {value}");
            }

            // Matching is exact and case-sensitive. Any other non-empty text, such as "X" or "t",
            // becomes null, while null or empty input throws.
            if ("T".Equals(value))
            {
                return true;
            }
            if ("N".Equals(value))
            {
                return false;
            }
            return null;
        }

        public static string ToString(bool? value)
        {
            if (value.HasValue)
            {
                return !value.Value ? "N" : "T";
            }
            else
            {
                return "X";
            }
        }
    }
}
