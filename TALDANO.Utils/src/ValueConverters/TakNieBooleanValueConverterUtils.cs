/*
 * Stores a bool as "T" or "N" and reads it back.
 */
using System;

namespace TALDANO.Utils.ValueConverters
{
    public class TakNieBooleanValueConverterUtils : TALDANOValueConverter
    {
        public override Func<object, object> ConvertFromModel => (x) => ToString((bool)x);

        /// <summary>
        /// x.ToString() runs first, so a null stored value throws NullReferenceException before
        /// ToBool is reached.
        /// </summary>
        public override Func<object, object> ConvertToModel => (x) => ToBool(x.ToString());

        public static bool ToBool(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                throw new InvalidOperationException(
                    $@"Nieprawidłowy dane dla konwertera {nameof(TakNieBooleanValueConverterUtils)}. Wartość: {value}");
            }

            // Only an exact, case-sensitive "T" is true; "N", "t" or any other non-empty text
            // reads as false.
            return "T".Equals(value) ? true : false;
        }

        public static string ToString(bool value)
        {
            return !value ? "N" : "T";
        }

    }
}
