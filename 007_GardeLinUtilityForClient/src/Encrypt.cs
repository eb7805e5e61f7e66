/*
 * Encrypts and decrypts stored account and password strings with DES, using a fixed key and IV.
 * The text is UTF-8 encoded before encryption, and the result is Base64. Decryption reverses these
 * steps, and a string that can't be decoded comes back empty rather than throwing.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace GardeLin.UtilityForClient
{
    /// <summary>
    /// 配置文件中保存的账户和密码的加密与解密
    /// </summary>
    public class Encrypt
    {
        /// <summary>
        /// Key and IV are each 8 ASCII bytes, the length DES requires.
        /// </summary>
        private static readonly byte[] _aryKey = Encoding.ASCII.GetBytes("GardeLin");

        private static readonly byte[] _aryIV = Encoding.ASCII.GetBytes("L*H&C#@!");

        public static string EncryptString(string sText)
        {
            // Null and empty input both give an empty string, with nothing encrypted.
            if (string.IsNullOrEmpty(sText))
            {
                return "";
            }
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                // Disposing the CryptoStream writes the final padded block, so ms is read only
                // after this using block ends.
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(_aryKey, _aryIV), CryptoStreamMode.Write))
                {
                    byte[] aryText = Encoding.UTF8.GetBytes(sText);
                    cs.Write(aryText, 0, aryText.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// 解密；空串或无法解密的内容返回空串
        /// </summary>
        public static string DecryptString(string sText)
        {
            // Empty input returns an empty string, matching what EncryptString produces for empty
            // input.
            if (string.IsNullOrEmpty(sText))
            {
                return "";
            }
            try
            {
                using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
                using (MemoryStream ms = new MemoryStream())
                {
                    // Invalid Base64, or padding that doesn't match when the stream is closed,
                    // throws, and the catch below handles both.
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(_aryKey, _aryIV), CryptoStreamMode.Write))
                    {
                        byte[] aryText = Convert.FromBase64String(sText);
                        cs.Write(aryText, 0, aryText.Length);
                    }
                    return Encoding.UTF8.GetString(ms.ToArray());
                }
            }
            catch (Exception e)
            {
                // The failure is logged, and the caller gets an empty string instead of an
                // exception.
                new LogWriter().Write(e.ToString());
                return "";
            }
        }
    }
}
