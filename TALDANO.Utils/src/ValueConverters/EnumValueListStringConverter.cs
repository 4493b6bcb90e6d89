/*
 * Stores a list of enum values as one comma-separated string of their mapped strings and parses it
 * back, using the base class helpers.
 */
using System;
using System.Collections.Generic;

namespace TALDANO.Utils.ValueConverters
{
    public class EnumValueListStringConverter<TEnum> : EnumValueConverterBase<TEnum, string>
    {
        public override Func<object, object> ConvertFromModel => (x) => ListToDbString((List<TEnum>)x);
        public override Func<object, object> ConvertToModel => (x) => ValueToEnumList((string)x);

        public static string ListToDbString(List<TEnum> values)
        {
            if (values == null) return null;

            string sValues = "";
            foreach (var item in values)
            {
                string sItem = ToString(item);
                // Commas go only between items. Mapped strings "x" and "y" give "x,y", and an
                // empty list gives "", which differs from the null returned for a null list.
                sValues += sValues.Length > 0 ? "," + sItem : sItem;
            }
            return sValues;
        }

        public static List<TEnum> ValueToEnumList(string value)
        {
            var type = typeof(TEnum);

            if (value == null)
            {
                throw new InvalidOperationException(
                    $@"Nieprawidłowy typ danych dla konwertera {type}. Oczekiwano {typeof(string)} jest {value?.GetType()}.");
            }

            // Empty entries are dropped, so ",x,,y" yields two items. Entries are not trimmed, so
            // "x, y" looks up " y".
            var array = value.Split(',', StringSplitOptions.RemoveEmptyEntries);
            List<TEnum> eList = new List<TEnum>();
            foreach (var item in array)
            {
                eList.Add(GetEnum(item, type));
            }
            return eList;
        }
    }
}
