using System;

namespace TALDANO.Utils.Attributes
{
    /// <summary>
    /// Value stored in the database for an enum member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumValueAttribute : Attribute
    {
        /// <summary>
        /// Gets the stored value
        /// </summary>
        public string Value { get; }

        public EnumValueAttribute(string value)
        {
            Value = value;
        }
    }
}
