using System;
using System.Security.Cryptography;
using System.Text;

namespace Security
{
    /// <summary>
    /// Symmetric (AES) encryption of short text values, such as the settings file's UserTypeOverride
    /// and the user table's columns. The AES key and IV are derived from the given key string.
    /// </summary>
    public static class Crypto
    {
        private static readonly byte[] _Salt = Encoding.UTF8.GetBytes("PlayDesignerData.Security");

        public static string Encrypt(string text, string key)
        {
            using (Aes aes = CreateAes(key))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public static string Decrypt(string text, string key)
        {
            using (Aes aes = CreateAes(key))
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                byte[] cipher = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        private static Aes CreateAes(string key)
        {
            using (Rfc2898DeriveBytes derived = new Rfc2898DeriveBytes(key, _Salt, 1000))
            {
                Aes aes = Aes.Create();
                aes.Key = derived.GetBytes(32);
                aes.IV = derived.GetBytes(16);
                return aes;
            }
        }
    }
}
