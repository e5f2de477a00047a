using System;
using System.Security.Cryptography;
using System.Text;
using Selfcare.PCL;

namespace Selfcare.Droid.Implementations
{
    /// <summary>
    /// AES (CBC, PKCS7) with a text key and initialisation vector, Base64 on the wire; a message signature is the
    /// HMAC-SHA256 of the data under the message's key. Without an IV, an all-zero one is used.
    /// </summary>
    public class CryptoService : IService
    {
        public string CreateMessage(string message, string data)
        {
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(message ?? string.Empty)))
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(data ?? string.Empty)));
        }

        public string EncryptString(string key, string plainInput) => Encrypt(key, new byte[16], plainInput);

        public string EncryptStringWithIV(string key, string IV, string plainInput) => Encrypt(key, Encoding.UTF8.GetBytes(IV), plainInput);

        public string DecryptString(string key, string cipherText, string IV)
        {
            using (var aes = Create(key, Encoding.UTF8.GetBytes(IV)))
            using (var decryptor = aes.CreateDecryptor())
            {
                var cipher = Convert.FromBase64String(cipherText);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        static string Encrypt(string key, byte[] iv, string plainInput)
        {
            using (var aes = Create(key, iv))
            using (var encryptor = aes.CreateEncryptor())
            {
                var plain = Encoding.UTF8.GetBytes(plainInput ?? string.Empty);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        static Aes Create(string key, byte[] iv)
        {
            var aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = Encoding.UTF8.GetBytes(key);
            aes.IV = iv;
            return aes;
        }
    }
}
