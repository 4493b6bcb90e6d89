using System;

namespace TALDANO.Utils.DatabaseValues
{
    /// <summary>
    /// Class that contains the boolean values, true and false, as strings.
    /// Used only when the value is only saved as a string in databases.
    /// In case the value is saved as an int or a char, use other classes
    /// </summary>
    public static class DbBooleanString
    {
        /// <summary>
        /// True value
        /// </summary>
        public const string True = "T";
        /// <summary>
        /// False value
        /// </summary>
        public const string False = "N";

        /// <summary>
        /// Returns the value for the true element
        /// </summary>
        public static char TrueChar
        {
            // Indexing takes the first character, so True and False must stay non-empty or this
            // throws IndexOutOfRangeException.
            get { return DbBooleanString.True[0]; }
        }
        /// <summary>
        /// Returns the value for the false element
        /// </summary>
        public static char FalseChar
        {
            get { return DbBooleanString.False[0]; }
        }
        /// <summary>
        /// Gets the integer value in the database for the true element
        /// </summary>
        public static int TrueInt
        {
            // Convert.ToInt32 on a char gives its UTF-16 code, not a digit: 'T' yields 84 and 'N'
            // yields 78.
            get { return Convert.ToInt32(DbBooleanString.TrueChar); }
        }
        /// <summary>
        /// Gets the integer value in the database for the false element
        /// </summary>
        public static int FalseInt
        {
            get { return Convert.ToInt32(DbBooleanString.FalseChar); }
        }

        /// <summary>
        /// Returns the boolean value for the string given
        /// </summary>
        /// <param name="value">Value to be checked</param>
        /// <returns><c>true</c> if the value received is a true value, <c>false</c> if it is a
        /// false value</returns>
        public static bool GetBoolean(string value)
        {
            // Ordinal, case-sensitive match on True only: null, "t", "N" and any other text all
            // give false.
            return DbBooleanString.True.Equals(value);
        }
        /// <summary>
        /// Returns the string value for the boolean value given.
        /// </summary>
        /// <param name="value">Value to be checked.</param>
        /// <returns>The true value if the boolean value given is true, if not
        /// it will return the false value</returns>
        public static string GetString(bool value)
        {
            // The round trip holds: GetBoolean(GetString(x)) always equals x.
            return value ? DbBooleanString.True : DbBooleanString.False;
        }
    }
}
