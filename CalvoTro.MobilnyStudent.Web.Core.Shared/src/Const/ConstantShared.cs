/*
 * Derives two shared keys that change with the UTC day. Each public method reorders the digits of
 * today's UTC date, places them around fixed salt strings and passes the result to GetMd5. GetMd5
 * returns bare uppercase hex.
 */
using System;
using System.Security.Cryptography;
using System.Linq;
using System.Text;

namespace CalvoTro.MobilnyStudent.Web.Core.Shared.Const
{
    public static class ConstantShared
    {
        public const string MsApiKeyName = "MS-API-KEY";

        /// <summary>
        /// Klucz używany do autoryzacji dostępu zewnętrznego
        /// </summary>
        public static string GetExternalAuthenticationKey()
        {
            // Because the key comes from the UTC date alone, every caller gets the same key for a
            // whole UTC day. The key changes at UTC midnight.
            var date = DateTime.UtcNow.Date.ToString("yyyyMMdd");
            // ToString on the second char forces string concatenation; adding two chars directly
            // would sum their codes into an int.
            var aStr = date[6] + date[3].ToString() + date[4];
            var bStr = date[2] + date[7].ToString();
            var cStr = date[0] + date[5].ToString() + date[1];

            return GetMd5(aStr + "<EXTERNAL_KEY_SALT_1>" + bStr + "<EXTERNAL_KEY_SALT_2>" + cStr, false);
        }

        /// <summary>
        /// Klucz używany do autoryzacji dostępu do MobilnyStudent
        /// </summary>
        public static string GetMsApiKey()
        {
            var date = DateTime.UtcNow.Date.ToString("yyyyMMdd");
            // This uses the same scheme as the external key, but with a different digit order and
            // different salts.
            var aStr = date[7] + date[2].ToString() + date[3];
            var bStr = date[1] + date[6].ToString();
            var cStr = date[0] + date[5].ToString() + date[4];

            return GetMd5(aStr + "<MS_API_KEY_SALT_1>" + bStr + "<MS_API_KEY_SALT_2>" + cStr, false);
        }

        private static string GetMd5(string plainTextUtf8, bool addPrefixMD5 = true)
        {
            if (string.IsNullOrEmpty(plainTextUtf8))
                return null;

            var asciiBuffer = Encoding.UTF8.GetBytes(plainTextUtf8);

            using (var md5 = MD5.Create())
            {
                var hashedBytes = md5.ComputeHash(asciiBuffer);
                // Each of the 16 hash bytes becomes two uppercase hex digits, giving 32
                // characters.
                var retVal = string.Join("", hashedBytes.Select(b => b.ToString("X2")));
                return addPrefixMD5 ? $"MD5:{retVal}" : retVal;
            }
        }
    }
}
