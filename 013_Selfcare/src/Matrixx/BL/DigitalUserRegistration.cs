/*
 * Flattens a data-layer registration response into the security token, user id, subscription id
 * and parsed registration status. A null response or a null inner result is tolerated.
 */
using System;

namespace Selfcare.Matrixx.BL
{
    public class DigitalUserRegistration
    {
        public string SecurityToken { get; set; }

        public int UserId { get; set; }

        public int RegisteredSubscriptionID { get; set; }

        public Selfcare.BL.Enum.RegistrationStatus RegistrationStatus { get; set; }

        public DigitalUserRegistration(Selfcare.Matrixx.DAL.DigitalUserRegistration registrationInfo)
        {
            SecurityToken = registrationInfo?.SecurityToken;
            // A null response or result gives 0 for both ids.
            UserId = registrationInfo?.UserRegistrationResult?.UserID ?? 0;
            RegisteredSubscriptionID = registrationInfo?.UserRegistrationResult?.RegisteredSubscriptionID ?? 0;

            // A null or unknown status string leaves RegistrationStatus at the enum's zero value.
            Enum.TryParse(registrationInfo?.UserRegistrationResult?.RegistrationStatus, out Selfcare.BL.Enum.RegistrationStatus _registrationStatus);
            RegistrationStatus = _registrationStatus;
        }
    }
}
