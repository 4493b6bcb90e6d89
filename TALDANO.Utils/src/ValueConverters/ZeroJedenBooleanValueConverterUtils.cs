/*
 * Stores a bool as "0" or "1" and reads it back, rejecting any other text.
 */
using System;

namespace TALDANO.Utils.ValueConverters
{
    public class ZeroJedenBooleanValueConverterUtils : TALDANOValueConverter
    {
        public override Func<object, object> ConvertFromModel => (x) => ToString((bool)x);

        /// <summary>
        /// A null stored value throws NullReferenceException from x.ToString() before the check
        /// runs.
        /// </summary>
        public override Func<object, object> ConvertToModel => (x) => ToBool(x.ToString());

        public static bool ToBool(string value)
        {
            // CheckValue returns true for bad input: null, empty, or anything other than exactly
            // "0" or "1", so " 1" and "true" both throw.
            if (CheckValue(value))
            {
                throw new InvalidOperationException(
                    $@"Nieprawidłowy dane dla konwertera {nameof(ZeroJedenBooleanValueConverterUtils)}. Wartość: {value}");
            }

            return "1".Equals(value) ? true : false;
        }

        public static string ToString(bool value)
        {
            return !value ? "0" : "1";
        }

        private static bool CheckValue(string value)
        {
            return string.IsNullOrEmpty(value) || (value != "0" && value != "1");
        }
    }
}
