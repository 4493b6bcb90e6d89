/*
 * Maps enum members to and from stored strings. An EnumValueAttribute on a member supplies its
 * string; otherwise the member name is used.
 */
using TALDANO.Utils.Attributes;
using System;
using System.Linq;

namespace TALDANO.Utils.ValueConverters
{
    public abstract class EnumValueConverterBase<TEnum, TR> : TALDANOValueConverter
    {
        public static string ToString(TEnum value)
        {
            var enumType = typeof(TEnum);
            var name = Enum.GetName(enumType, value);
            // A value with no named member makes GetName return null, and GetField then throws.
            // More than one attribute on a member makes SingleOrDefault throw.
            var enumMemberAttribute = enumType.GetField(name).GetCustomAttributes(false).OfType<EnumValueAttribute>().SingleOrDefault();
            return enumMemberAttribute == null ? name : enumMemberAttribute.Value;
        }

        public static TEnum GetEnum(string value, Type type)
        {
            // Attribute values are matched first, ignoring case; names are matched only for
            // members without the attribute. So a member tagged "A" is found by "a" but not by its
            // own name, and no match makes First throw InvalidOperationException.
            return (TEnum)(type.GetFields()
                .FirstOrDefault(f => f.GetCustomAttributes(typeof(EnumValueAttribute), false).Cast<EnumValueAttribute>()
                    .Any(a => a.Value.Equals(value, StringComparison.OrdinalIgnoreCase)))
                ?? type.GetFields()
                .First(f => f.IsStatic && !f.IsDefined(typeof(EnumValueAttribute), false)
                    && f.Name.Equals(value, StringComparison.OrdinalIgnoreCase)))
                .GetValue(null);
        }
    }    
}
