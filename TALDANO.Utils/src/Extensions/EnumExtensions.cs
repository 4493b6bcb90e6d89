using TALDANO.Utils.Attributes;
using TALDANO.Utils.Reflection;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TALDANO.Utils.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Gets the description of enum.
        /// </summary>
        /// <param name="enumValue">The enum value.</param>
        /// <returns></returns>
        public static string GetDescription(this Enum enumValue)
        {
            Type type = enumValue.GetType();

            // Enum.GetName returns null for a value with no named member, such as combined flags.
            string name = Enum.GetName(type, enumValue);

            var desc = ReflectionHelper.Default.GetMemberDescription(type, name);
            // Falls back to the member name when the member has no description.
            if (desc.IsNullOrEmpty())
            {
                return name;
            }

            return desc;
        }

        /// <summary>
        /// Gets the description from enum.
        /// </summary>
        /// <param name="enumValue">The enum value.</param>
        /// <returns>Enum value</returns>
        public static string GetDescriptionFromEnum(Enum enumValue)
        {
            Type type = enumValue.GetType();

            string name = Enum.GetName(type, enumValue);

            var desc = ReflectionHelper.Default.GetMemberDescription(type, name);
            if (desc.IsNullOrEmpty())
            {
                return name;
            }

            return desc;
        }

        /// <summary>
        /// Pobiera atrybut i ewentualnie jego wartość.
        /// </summary>
        /// <typeparam name="TAttribute">Typ atrybutu</typeparam>
        /// <param name="enumValue">Definicja enuma</param>
        /// <returns>Atrybut</returns>
        public static string GetAttributeValue<TAttribute>(this Enum enumValue) where TAttribute : Attribute
        {
            Type type = enumValue.GetType();

            string name = Enum.GetName(type, enumValue);

            var atr = ReflectionHelper.Default.GetMemberAttribute<TAttribute>(type, name);
            if (atr == null)
                throw new Exception("Nie znaleziono atrybutu");
            // The result is the attribute's ToString. Attributes that do not override it return
            // their type name.
            return atr.ToString();
        }

        /// <summary>
        /// Gets generic object value from <see cref="EnumValueAttribute"/> or the enum value itself.
        /// </summary>
        /// <param name="enumValue">Wartość enuma.</param>
        /// <returns>Value z atrybutu albo sama wartość enuma</returns>
        public static object GetValue(this Enum enumValue)
        {
            Type type = enumValue.GetType();

            string name = Enum.GetName(type, enumValue);

            var att = ReflectionHelper.Default.GetMemberAttribute<EnumValueAttribute>(type, name);
            if (att != null)
            {
                // Returns the attribute's Value as boxed. This can be any type, or null.
                return att.Value;
            }

            return enumValue;
        }

        /// <summary>
        /// Gets internal EnumValue from <see cref="EnumExtensions.GetValue(Enum)"/> as T type.
        /// </summary>
        /// <typeparam name="T">Type of enum value</typeparam>
        /// <param name="enumValue">Enum value</param>
        /// <returns>Value z atrybutu albo sama wartość enuma jako T</returns>
        public static T GetValue<T>(this Enum enumValue)
        {
            // A direct unboxing cast. It throws InvalidCastException when the stored value is not
            // exactly T.
            return (T)enumValue.GetValue();
        }

        /// <summary>
        /// Sprawdza czy enum znajduje się w values
        /// </summary>
        /// <param name="enumValue">Porównywany enum</param>
        /// <param name="values">Tablica porównywania</param>
        /// <returns>Czy znajduje się w tablicy</returns>
        public static bool In<TEnum>(this TEnum enumValue, params TEnum[] values)
        {
            // An empty values list gives false here and true in NotIn.
            foreach (var val in values)
            {
                if (val.Equals(enumValue))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Sprawdza czy enum znajduje się w values
        /// </summary>
        /// <param name="enumValue">Porównywany enum</param>
        /// <param name="values">Tablica porównywania</param>
        /// <returns>Czy znajduje się w tablicy</returns>
        public static bool In<TEnum>(this TEnum enumValue, IEnumerable<TEnum> values)
        {
            foreach (var val in values)
            {
                if (val.Equals(enumValue))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Sprawdza czy enum nie znajduje się w values
        /// </summary>
        /// <param name="enumValue">Porównywany enum</param>
        /// <param name="values">Tablica porównywania</param>
        /// <returns>Czy nie znajduje się w tablicy</returns>
        public static bool NotIn<TEnum>(this TEnum enumValue, params TEnum[] values)
        {
            foreach (var val in values)
            {
                if (val.Equals(enumValue))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Sprawdza czy enum nie znajduje się w values
        /// </summary>
        /// <param name="enumValue">Porównywany enum</param>
        /// <param name="values">Tablica porównywania</param>
        /// <returns>Czy nie znajduje się w tablicy</returns>
        public static bool NotIn<TEnum>(this TEnum enumValue, IEnumerable<TEnum> values)
        {
            foreach (var val in values)
            {
                if (val.Equals(enumValue))
                    return false;
            }
            return true;
        }
    }
}
