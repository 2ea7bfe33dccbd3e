/*
 * Turns text into a Base64 token and back. Encrypt and Decrypt both get their cipher from
 * CreateAes, so one key string always gives the same key, and Decrypt reads the IV from the
 * token's first block before decrypting the rest.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace WIVU
{
    /// <summary>
    /// Encrypts the .brk data files with AES. The AES key is the SHA-256 hash of the key string,
    /// and a random IV stands in front of the cipher text, all in Base64.
    /// </summary>
    class CipherManager
    {
        public static string Encrypt(string text, string key)
        {
            using (Aes aes = CreateAes(key))
            {
                // A fresh IV on each call means the same text encrypted twice gives different
                // tokens.
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(text);
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                    byte[] result = new byte[aes.IV.Length + cipher.Length];
                    aes.IV.CopyTo(result, 0);
                    cipher.CopyTo(result, aes.IV.Length);
                    return Convert.ToBase64String(result);
                }
            }
        }

        public static string Decrypt(string text, string key)
        {
            byte[] data = Convert.FromBase64String(text);
            using (Aes aes = CreateAes(key))
            {
                // BlockSize is in bits, so 128 / 8 gives the 16 IV bytes Encrypt put first. A
                // token shorter than that makes the copy throw.
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length));
                }
            }
        }

        private static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            {
                // SHA-256 always yields 32 bytes, so any key string gives a valid 256-bit AES key.
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
            return aes;
        }
    }
}
