/*
 * A string encryption contract: a message builder, plus encrypt, encrypt with an IV, and decrypt.
 */
using System;
using System.Security.Cryptography;

namespace Selfcare.PCL
{
    public interface IService
    {
        String CreateMessage(String message, String data);

        string EncryptString(string key, string plainInput);

        string EncryptStringWithIV(string key, string IV, string plainInput);

        /// <summary>
        /// The argument order differs from EncryptStringWithIV, since the cipher text comes before
        /// the IV here.
        /// </summary>
        string DecryptString(string key, string cipherText, string IV);
    }
}
