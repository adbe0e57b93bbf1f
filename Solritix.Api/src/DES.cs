/*
 * Encrypts text with Triple DES in ECB mode with PKCS7 padding and returns the ciphertext as
 * Base64.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Solritix.Api
{
    /// <summary>
    /// 3DES（ECB，PKCS7）加密，结果为Base64
    /// </summary>
    public static class DES
    {
        public static string DESEncrypt(string text, string key)
        {
            using (var des = TripleDES.Create())
            {
                // The key is the string's UTF-8 bytes, which must come to 16 or 24 bytes or
                // setting Key throws.
                des.Key = Encoding.UTF8.GetBytes(key);
                des.Mode = CipherMode.ECB;
                des.Padding = PaddingMode.PKCS7;
                // Null text is treated as empty, which still yields one padding block.
                byte[] data = Encoding.UTF8.GetBytes(text ?? "");
                return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
