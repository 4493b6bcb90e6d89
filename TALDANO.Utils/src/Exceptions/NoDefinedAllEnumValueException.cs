using System;

namespace TALDANO.Utils.Exceptions
{
    /// <summary>
    /// Exception that states that not all enum values were defined
    /// </summary>
    public class NoDefinedAllEnumValueException : Exception
    {
        /// <summary>
        /// Default constructor for exception
        /// </summary>
        /// <param name="enumName">Name for the enum that is missing values</param>
        /// <param name="methodName">Name for the method that is testing the enum</param>
        public NoDefinedAllEnumValueException(string enumName, string methodName) :
            base($"Not defined all values of enum {enumName} in {methodName}() method.") { }
    }
}
