using TALDANO.Utils.Extensions;
using System;

namespace TALDANO.Utils.Helpers
{
    /// <summary>
    /// Helper class for enumerations
    /// </summary>
    public class EnumHelper
    {
        /// <summary>
        /// Returns an item of enum with expected value.
        /// </summary>
        /// <typeparam name="TEnum">Type of enum.</typeparam>
        /// <param name="value">Expected value.</param>
        /// <returns>Default value or item with selected value.</returns>
        public static TEnum GetEnum<TEnum>(object value) where TEnum : Enum
        {
            // Compares GetValue(), which is the EnumValueAttribute value or the member itself,
            // with Equals. The boxed types must match, so int 1 does not equal long 1.
            foreach (TEnum enumValue in Enum.GetValues(typeof(TEnum)))
            {
                if (enumValue.GetValue().Equals(value))
                    return enumValue;
            }

            // With no match this returns default(TEnum), which is the zero value whether or not it
            // is a named member.
            return default(TEnum);
        }
    }
}
