using System;
using System.Security.Cryptography;
using System.Text;

namespace TALDANO.Utils.Encryptions
{
    /// <summary>
    /// Contains methods to encrypt and decrypt strings based in AES128 encryption
    /// </summary>
    public class TaldanoAESCryptoUtils
    {
        private const string defaultEncryptionKey = "DEFAULT_ENCRYPTION_KEY_PLACEHOLDER";
        /// <summary>
        /// Common method to get both encryptor and decryptor.
        /// </summary>
        /// <param name="text">Text to be used</param>
        /// <param name="asDecryptor">True if we want to return <see cref="ICryptoTransform"/> object is a decryptor, <c>false</c> if an encryptor</param>
        /// <returns>Object <see cref="ICryptoTransform"/> that can be used for encryption or decryption</returns>
        private static ICryptoTransform Get_AES128_Transform(string text, bool asDecryptor)
        {
            // Key and IV depend only on the key text, so encryption and decryption must pass the
            // same text to get matching transforms.
            SHA256Managed hashstring = new SHA256Managed();
            // The key text is hashed as UTF-16 bytes; the same characters hashed in another
            // encoding would give a different key.
            byte[] hash = hashstring.ComputeHash(Encoding.Unicode.GetBytes(text));
            byte[] encryptionKey = new byte[16];
            byte[] encryptionIV = new byte[16];
            // Copies bytes 0 to 15 of the 32-byte hash into the AES-128 key; bytes 16 to 31 are
            // not used.
            Buffer.BlockCopy(hash, 0, encryptionKey, 0, 16);
            if (asDecryptor)
                return new AesCryptoServiceProvider().CreateDecryptor(encryptionKey, encryptionIV);
            return new AesCryptoServiceProvider().CreateEncryptor(encryptionKey, encryptionIV);
        }
        /// <summary>
        /// Decrypt text using default encryption key
        /// </summary>
        /// <param name="text">Text to be decrypted</param>
        /// <returns>Decrypted text</returns>
        public static string AES128DecryptPassword(string text)
        {
            return AES128_Decrypt(text, defaultEncryptionKey);
        }
        /// <summary>
        /// Decrypt text using the given encryption key
        /// </summary>
        /// <param name="text">Text to be decrypted</param>
        /// <param name="encryptionKey">Encryption key to be used in the decryption</param>
        /// <returns>Decrypted text</returns>
        public static string AES128_Decrypt(string text, string encryptionKey)
        {
            // Null, empty or whitespace input returns an empty string without decrypting, matching
            // what encryption gives for such input.
            if (string.IsNullOrWhiteSpace(text)) return string.Empty;
            try
            {
                // Invalid Base64 throws FormatException; a wrong key or altered data usually fails
                // on PKCS7 padding with CryptographicException.
                byte[] inputBytes = AES128_Decrypt(Convert.FromBase64String(text), encryptionKey);
                // Must decode as UTF-16 to mirror the encoding used when encrypting.
                return Encoding.Unicode.GetString(inputBytes);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Decrypt buffer using default encryption key
        /// </summary>
        /// <param name="buffer">Buffer to be decrypted</param>
        /// <returns>Decrypted buffer</returns>
        public static byte[] AES128_Decrypt(byte[] buffer)
        {
            return AES128_Decrypt(buffer, defaultEncryptionKey);
        }
        /// <summary>
        /// Decrypt buffer using the given encryption key
        /// </summary>
        /// <param name="buffer">Buffer to be decrypted</param>
        /// <param name="encryptionKey">Encryption key to be used in the decryption</param>
        /// <returns>Decrypted buffer</returns>
        public static byte[] AES128_Decrypt(byte[] buffer, string encryptionKey)
        {
            try
            {
                using (ICryptoTransform aesDecryptor = Get_AES128_Transform(encryptionKey, true))
                {
                    // A null buffer throws when its length is read; the transform is disposed
                    // either way.
                    return aesDecryptor.TransformFinalBlock(buffer, 0, buffer.Length);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Encrypt text using default encryption key
        /// </summary>
        /// <param name="text">Text to be encrypted</param>
        /// <returns>Encrypted text</returns>
        public static string AES128EncryptPassword(string text)
        {
            return AES128_Encrypt(text, defaultEncryptionKey);
        }
        /// <summary>
        /// Encrypt text using the given encryption key
        /// </summary>
        /// <param name="text">Text to be encrypted</param>
        /// <param name="encryptionKey">Encryption key to be used in the encryption</param>
        /// <returns>Encrypted text</returns>
        public static string AES128_Encrypt(string text, string encryptionKey)
        {
            // Whitespace-only text encrypts to an empty string, so it does not round-trip;
            // decryption then returns empty too.
            if (string.IsNullOrWhiteSpace(text)) return string.Empty;
            try
            {
                // Worked size: 10 characters give 20 UTF-16 bytes, padded to 32 bytes of
                // ciphertext, which is 44 Base64 characters.
                byte[] inputBytes = Encoding.Unicode.GetBytes(text);
                return Convert.ToBase64String(AES128_Encrypt(inputBytes, encryptionKey));
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Encrypt buffer using default encryption key
        /// </summary>
        /// <param name="buffer">Buffer to be encrypted</param>
        /// <returns>Encrypted buffer</returns>
        public static byte[] AES128_Encrypt(byte[] buffer)
        {
            return AES128_Encrypt(buffer, defaultEncryptionKey);
        }
        /// <summary>
        /// Encrypt buffer using the given encryption key
        /// </summary>
        /// <param name="buffer">Buffer to be encrypted</param>
        /// <param name="encryptionKey">Encryption key to be used in the encryption</param>
        /// <returns>Encrypted buffer</returns>
        public static byte[] AES128_Encrypt(byte[] buffer, string encryptionKey)
        {
            try
            {
                using (ICryptoTransform aesEncryptor = Get_AES128_Transform(encryptionKey, false))
                {
                    return aesEncryptor.TransformFinalBlock(buffer, 0, buffer.Length);
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
