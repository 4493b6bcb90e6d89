/*
 * IsEmail returns false for null or empty input. Otherwise it tests EmailRegex, which requires
 * word characters, an @, and a domain containing at least one dot.
 */
using System.Text.RegularExpressions;

namespace CalvoTro.coreTest.Validation
{
    public static class ValidationHelper
    {
        public const string EmailRegex = @"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$";

        public static bool IsEmail(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }

            return Regex.IsMatch(value, EmailRegex);
        }
    }
}
