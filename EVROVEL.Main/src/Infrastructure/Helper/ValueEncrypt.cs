/*
 * Encrypts a string with AES, using a key taken from a passphrase by SHA-256. The result is Base64
 * text of a fresh random IV followed by the ciphertext.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace EVROVEL.Infrastructure.Helper
{
    /// <summary>AES encryption of short values with a key phrase.</summary>
    public static class ValueEncrypt
    {
        public static string Encrypt(string value, string key)
        {
            using (var aes = Aes.Create())
            using (var sha = SHA256.Create())
            {
                // SHA-256 always gives 32 bytes, so AES gets a 256-bit key whatever the phrase
                // length.
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
                // A new IV on each call makes equal inputs encrypt differently. A reader must take
                // the leading IV bytes, 16 for AES, before decrypting the rest.
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(value);
                byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                byte[] all = new byte[aes.IV.Length + cipher.Length];
                aes.IV.CopyTo(all, 0);
                cipher.CopyTo(all, aes.IV.Length);
                return Convert.ToBase64String(all);
            }
        }
    }

    public static class UpdateConstParam
    {
        public const string ENCRYPTKEY = "EVROVEL.webAPITicketGroup";
    }
}
