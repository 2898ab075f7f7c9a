/*
 * Encrypts a string with AES under a freshly generated key and IV, and decrypts it back, carrying
 * the key, the IV and the ciphertext as Base64 strings. Encrypt hands the key and IV out through
 * its out parameters, and Decrypt needs those same two values plus the ciphertext to recover the
 * text.
 */
using System.IO;
using System.Security.Cryptography;

namespace BravaLin.Common.Extensions
{
    public static class CryptographyEx
    {
        public static string Encrypt(string plainText, out string keyBase64, out string vectorBase64)
        {
            using var aes = Aes.Create();

            keyBase64 = System.Convert.ToBase64String(aes.Key);
            vectorBase64 = System.Convert.ToBase64String(aes.IV);

            var encryptor = aes.CreateEncryptor();

            byte[] encrypted;

            using (var ms = new MemoryStream())
            {
                using (var cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                {
                    using (var sw = new StreamWriter(cs))
                    {
                        sw.Write(plainText);
                    }
                    // Read only after the writer is disposed: that closes the CryptoStream, which
                    // writes the final padded block, and ToArray still works on a closed
                    // MemoryStream.
                    encrypted = ms.ToArray();
                }
            }

            return System.Convert.ToBase64String(encrypted);
        }

        public static string Decrypt(string cipherText, string keyBase64, string vectorBase64)
        {
            using var aes = Aes.Create();
            aes.Key = System.Convert.FromBase64String(keyBase64);
            aes.IV = System.Convert.FromBase64String(vectorBase64);

            var decryptor = aes.CreateDecryptor();

            using var ms = new MemoryStream(System.Convert.FromBase64String(cipherText));
            using var cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read);
            using var reader = new StreamReader(cs);
            return reader.ReadToEnd();
        }
    }
}
