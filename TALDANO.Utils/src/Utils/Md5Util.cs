/*
 * Computes MD5 digests of strings in two text forms: uppercase hex with an optional prefix, and
 * Base64 without padding for database passwords.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using TALDANO.Utils.Extensions;

namespace TALDANO.Utils.Utils
{
    public class Md5Util
    {
        public static string GetMd5(string plainTextUtf8, bool addPrefixMD5 = true)
        {
            // Null or empty input yields null rather than a digest of zero bytes.
            if (plainTextUtf8.IsNullOrEmpty())
                return null;

            byte[] textToHash = Encoding.UTF8.GetBytes(plainTextUtf8);
            using (var md5 = MD5.Create())
            {
                // Each of the 16 hash bytes becomes two uppercase hex digits, giving 32
                // characters, or 36 with the "MD5:" prefix.
                string result = String.Join("",
                    md5.ComputeHash(textToHash).Select(b => b.ToString("X2")));

                return (addPrefixMD5) ? ("MD5:" + result) : result;
            }
        }

        /// <summary>
        /// Metoda szyfruje hasło w postaci md5. md5(haslo + kod_instytucji) 
        /// </summary>
        /// <param name="password">Hasło w czystej postaci.</param>
        /// <param name="institutionCode">Kod instytucji.</param>
        /// <returns>Hasło w zaszyfrowanej postaci.</returns>
        public static string GetDbPassword(string password, string institutionCode)
        {
            // The bytes come from Encoding.Default, so for non-ASCII characters the hash depends
            // on the runtime's default encoding.
            byte[] data = System.Text.Encoding.Default.GetBytes(password + institutionCode);
            using (System.Security.Cryptography.MD5CryptoServiceProvider md5CryptoServiceProvider
                = new System.Security.Cryptography.MD5CryptoServiceProvider())
            {
                // A 16-byte hash is 24 Base64 characters ending in "=="; trimming leaves 22.
                return Convert.ToBase64String(md5CryptoServiceProvider.ComputeHash(data)).TrimEnd('=');
            }
        }
    }

}
