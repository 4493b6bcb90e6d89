/*
 * Converts between a list of enum values and a list of their mapped strings, item by item, keeping
 * order and count, using the base class lookups.
 */
using System;
using System.Collections.Generic;

namespace TALDANO.Utils.ValueConverters
{
    /// <summary>
    /// Konwerter dla List<enum> - [] 
    /// </summary>
    /// <typeparam name="TEnum"></typeparam>
    public class EnumValueListStringListConverter<TEnum> : EnumValueConverterBase<TEnum, string>
    {
        public override Func<object, object> ConvertFromModel => (x) => ToStringList((List<TEnum>)x);
        public override Func<object, object> ConvertToModel => (x) => ToEnumList((List<string>)x);

        public static List<string> ToStringList(List<TEnum> values)
        {
            if (values == null) return null;
            List<string> strList = new List<string>();
            foreach (var item in values)
            {
                strList.Add(ToString(item));
            }
            return strList;
        }

        public static List<TEnum> ToEnumList(List<string> arrayvalue)
        {
            var type = typeof(TEnum);

            // A null list is rejected with InvalidOperationException, whereas ToStringList returns
            // null for null.
            if (arrayvalue == null)
            {
                throw new InvalidOperationException(
                    $@"Nieprawidłowy typ danych dla konwertera {type}. Oczekiwano {typeof(string)} jest {arrayvalue?.GetType()}.");
            }

            List<TEnum> eList = new List<TEnum>();
            foreach (var item in arrayvalue)
            {
                // Each string must match an attribute value or the name of a member without the
                // attribute; a single unknown string makes the whole call throw.
                eList.Add(GetEnum(item, type));
            }
            return eList;
        }
    }
}
