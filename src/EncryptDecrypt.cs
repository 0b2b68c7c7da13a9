/*
 * Turns text into Base64 AES ciphertext and back. Both directions get their key and IV from
 * Create, which runs the pass phrase and the fixed Salt through Rfc2898DeriveBytes with 1000
 * iterations. Because key and IV depend only on the phrase, Decrypt gives back the original text
 * only when it is given the same phrase that Encrypt used.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ObveVel
{
    /// <summary>
    /// Encrypts the server settings record with a pass phrase (AES, key derived from the phrase),
    /// as Base64 text.
    /// </summary>
    public static class EncryptDecrypt
    {
        private static readonly byte[] Salt = Encoding.UTF8.GetBytes("ObveVel.c.text");

        public static string Encrypt(string text, string key)
        {
            using (Aes aes = Create(key))
            using (MemoryStream output = new MemoryStream())
            {
                // The inner using must close before ToArray, because disposing the CryptoStream
                // writes the final padded block into output.
                using (CryptoStream stream = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(text);
                    stream.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(output.ToArray());
            }
        }

        public static string Decrypt(string text, string key)
        {
            // Trim removes surrounding whitespace, such as a trailing newline left in text read
            // from a file, before Base64 decoding.
            using (Aes aes = Create(key))
            using (MemoryStream input = new MemoryStream(Convert.FromBase64String(text.Trim())))
            using (CryptoStream stream = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read))
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        private static Aes Create(string key)
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes derived = new Rfc2898DeriveBytes(key, Salt, 1000))
            {
                // Key and IV are taken in turn from one derived byte stream: the first 32 bytes
                // form the AES-256 key and the next 16 the IV. Swapping these two calls changes
                // both values, and existing ciphertext would no longer decrypt.
                aes.Key = derived.GetBytes(32);
                aes.IV = derived.GetBytes(16);
            }
            return aes;
        }
    }
}
