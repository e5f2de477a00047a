/*
 * Registration response shape: a security token plus a nested result with user ID, registered
 * subscription ID, status text and a secret code.
 */
namespace Selfcare.Matrixx.DAL
{
    public class DigitalUserRegistration
    {
        public string SecurityToken { get; set; }
        public DigitalUserRegistrationInfo UserRegistrationResult { get; set; }
    }

    public class DigitalUserRegistrationInfo
    {
        public int UserID { get; set; }
        public int RegisteredSubscriptionID { get; set; }
        public string RegistrationStatus { get; set; }
        public string SecretCode { get; set; }
    }
}
