/*
 * Two string-to-string methods, paired as the decrypt and encrypt of data.
 */
using System.Security.Cryptography;

namespace Selfcare.PCL
{
    public interface IAsymmetricService
    {
        string GetAESDecyptedtedValue(string data);

        string SetAESEncryptionValue(string data);
    }
}
