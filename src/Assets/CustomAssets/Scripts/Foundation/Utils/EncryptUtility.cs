/*
 * Encrypts and decrypts strings with DES, turning UTF-8 text into Base64 ciphertext and back. The
 * one-argument overloads pass a key built from three static parts. A round trip works only when
 * both sides use the same key string, and encryption must also use the default CBC mode and PKCS7
 * padding.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.Foundation.Utils
{
    public class EncryptUtility
    {
        /// <summary>
        /// The three parts are joined in this order into an eight-character key. DES needs exactly
        /// 8 key bytes, and the Key setter throws a CryptographicException for any other length.
        /// </summary>
        private static string _pwd_1 = "pl";
        private static string _pwd_2 = "ace";
        private static string _pwd_3 = "hld";

        public static string EncryptString(string str)
        {
            return EncryptString(str, _pwd_1 + _pwd_2 + _pwd_3);
        }

        public static string EncryptString(string mes, string key, CipherMode mode = CipherMode.CBC, PaddingMode padding = PaddingMode.PKCS7)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(mes);
            MemoryStream stream = new MemoryStream();
            DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
            provider.Mode = mode;
            provider.Padding = padding;
            provider.Key = Encoding.ASCII.GetBytes(key);
            // The same ASCII key bytes also serve as the IV, so one plaintext under one key always
            // gives the same ciphertext.
            provider.IV = Encoding.ASCII.GetBytes(key);
            ICryptoTransform transform = provider.CreateEncryptor();
            CryptoStream stream2 = new CryptoStream(stream, transform, CryptoStreamMode.Write);
            stream2.Write(bytes, 0, bytes.Length);
            stream2.FlushFinalBlock();
            stream2.Close();
            string str = Convert.ToBase64String(stream.ToArray());
            return str;
        }

        public static string DecryptString(string str)
        {
            return DecryptString(str, _pwd_1 + _pwd_2 + _pwd_3);
        }

        /// <summary>
        /// Mode and padding stay at the provider defaults, CBC and PKCS7, so text encrypted with
        /// other values cannot be read here. Bad Base64 throws a FormatException, and a wrong key
        /// usually fails in FlushFinalBlock.
        /// </summary>
        public static string DecryptString(string mes, string key)
        {
            byte[] buffer = Convert.FromBase64String(mes);
            MemoryStream stream = new MemoryStream();
            DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
            provider.Key = Encoding.ASCII.GetBytes(key);
            provider.IV = Encoding.ASCII.GetBytes(key);
            ICryptoTransform transform = provider.CreateDecryptor();
            CryptoStream stream2 = new CryptoStream(stream, transform, CryptoStreamMode.Write);
            stream2.Write(buffer, 0, buffer.Length);
            stream2.FlushFinalBlock();
            stream2.Close();
            string str = Encoding.UTF8.GetString(stream.ToArray());
            return str;
        }
    }
}
