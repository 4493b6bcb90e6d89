/*
 * Converts a single enum value to its mapped string and back, using the base class helpers.
 */
using System;

namespace TALDANO.Utils.ValueConverters
{
    public class EnumValueStringConverter<TEnum> : EnumValueConverterBase<TEnum, string>
    {
        public override Func<object, object> ConvertFromModel => (x) => ToDbString((TEnum)x);
        public override Func<object, object> ConvertToModel => (x) => ToEnum((string)x);

        public static string ToDbString(TEnum value)
        {
            // A boxed enum value is never null, so this returns null only for null values of a
            // reference or nullable type argument.
            if (value == null) return null;
            return TALDANO.Utils.ValueConverters.EnumValueConverterBase<TEnum, string>.ToString(value);
        }

        public static TEnum ToEnum(string value)
        {
            var type = typeof(TEnum);
            return ToEnum(type, value);
        }

        /// <summary>
        /// The Type argument chooses whose fields are searched, while the result is still cast to
        /// TEnum.
        /// </summary>
        public static TEnum ToEnum(Type type, string value)
        {
            if (value == null)
            {
                throw new InvalidOperationException(
                    $@"Nieprawidłowy typ danych dla konwertera {type}. Oczekiwano {typeof(string)} jest {value?.GetType()}.");
            }

            return TALDANO.Utils.ValueConverters.EnumValueConverterBase<TEnum, string>.GetEnum(value, type);
        }
    }
}
