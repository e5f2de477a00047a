/*
 * Encrypts strings with AES to Base64 text and decrypts them back, using one fixed key and IV
 * stored as Base64 strings in the class. Encrypt and Decrypt build the same AES setup, so output
 * from Encrypt can only be read by Decrypt with the same key and IV. Both catch every exception
 * and return an empty string instead of throwing.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace Selfcare.PCL.Utils
{
    public static class CryptoUtils
    {
        public const string cc4d = "REPLACE_WITH_SECRET";

        private static string aesKeyString = "REPLACE_WITH_BASE64_AES_KEY";
        private static string aesIVString = "REPLACE_WITH_BASE64_AES_IV";

        /// <summary>
        /// Writes the text through a StreamWriter into a CryptoStream over a memory buffer, then
        /// Base64-encodes the buffer. Aes.Create uses the platform's default cipher mode and
        /// padding, and Decrypt depends on the same defaults.
        /// </summary>
        public static string Encrypt(string plainText)
        {
            try
            {
                byte[] encrypted;
                using (Aes aesAlg = Aes.Create())
                {
                    // The key must decode to 16, 24 or 32 bytes and the IV to 16 bytes; otherwise
                    // the setter throws and the catch returns an empty string.
                    aesAlg.Key = Convert.FromBase64String(aesKeyString);
                    aesAlg.IV = Convert.FromBase64String(aesIVString);

                    ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

                    using (MemoryStream msEncrypt = new MemoryStream())
                    {
                        using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                        {
                            using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                            {
                                swEncrypt.Write(plainText);
                            }

                            // The buffer is read only after the writer is disposed. Closing the
                            // writer closes the CryptoStream, which writes the final padded block,
                            // so reading earlier would lose the end of the ciphertext.
                            encrypted = msEncrypt.ToArray();
                        }
                    }
                }
                return Convert.ToBase64String(encrypted);
            }
            catch (Exception)
            {
                return "";
            }
        }



        /// <summary>
        /// Reverses Encrypt: it Base64-decodes the input, decrypts it through a reading
        /// CryptoStream and reads the result back as text. Bad Base64, a different key or bad
        /// padding all end in the catch. So an empty result can mean either a failure or an empty
        /// plaintext.
        /// </summary>
        public static string Decrypt(string cipherText)
        {
            try
            {
                var decoded_cipher_text = Convert.FromBase64String(cipherText);

                string plaintext = null;
                using (Aes aesAlg = Aes.Create())
                {
                    aesAlg.Key = Convert.FromBase64String(aesKeyString);
                    aesAlg.IV = Convert.FromBase64String(aesIVString);

                    ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

                    using (MemoryStream msDecrypt = new MemoryStream(decoded_cipher_text))
                    {
                        using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                        {
                            using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                            {
                                plaintext = srDecrypt.ReadToEnd();
                            }
                        }
                    }
                }
                return plaintext;
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
