/*
 * Builds the JSON bodies for registering a digital user from onboarding state. The base request
 * copies credentials, contact details and the chosen number from an OnBoardingPoco, stamps a
 * creation time and reads the client language. The social variant runs the base constructor first,
 * then adds social-login fields.
 */
using Newtonsoft.Json;
using Selfcare.BL.Models;
using Selfcare.Utils;
using System;
using System.Collections.Generic;
using System.Resources;

namespace Selfcare.Matrixx.DAL
{
    public class DigitalUserRegistrationRequest
    {
        #region Fields

        [JsonProperty("userName")]
        public string UserName { get; private set; }
        [JsonProperty("password")]
        public string Password { get; private set; }
        [JsonProperty("email")]
        public string Email { get; private set; }
        [JsonProperty("phoneNumber")]
        public string PhoneNumber { get; private set; }
        [JsonProperty("civilID")]
        public string CivilID { get; private set; }
        [JsonProperty("creationDate")]
        public long CreationDate { get; private set; }
        [JsonProperty("customerType")]
        public int CustomerType { get; private set; }
        [JsonProperty("language")]
        public string Language { get; private set; }

        #endregion

        #region C'tors

        /// <summary>
        /// Null-conditional reads mean a missing YourAccount or YourNumber leaves the matching
        /// fields null instead of throwing; onboardingPoco itself must not be null.
        /// </summary>
        public DigitalUserRegistrationRequest(OnBoardingPoco onboardingPoco)
        {
            UserName = onboardingPoco.YourAccount?.Username;
            Password = onboardingPoco.YourAccount?.Password;
            Email = onboardingPoco.YourAccount?.Email;
            PhoneNumber = onboardingPoco.YourNumber?.Msisdn;
            CivilID = onboardingPoco.YourAccount?.CivilId;

            // Milliseconds since the Unix epoch at whole-second precision: the cast truncates
            // before the multiply, so 12.9 seconds becomes 12000.
            CreationDate = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds * 1000;
            CustomerType = 1;
            // Read from the global header value at the moment the request is built.
            Language = Globals.NetworkHeader.SC_CLIENT_LANGUAGE;
        }

        #endregion
    }

    public class DigitalUserRegistrationSocialRequest : DigitalUserRegistrationRequest
    {
        #region Fields

        [JsonProperty("socialComminitySecurityCode")]
        public string SocialComminitySecurityCode { get; private set; }
        [JsonProperty("customerName")]
        public string CustomerName { get; private set; }
        [JsonProperty("birthday")]
        public long Birthday { get; private set; }
        [JsonProperty("gender")]
        public string Gender { get; private set; }
        [JsonProperty("martialStatus")]
        public string MartialStatus { get; private set; }
        public Dictionary<string, string> PropertyBag { get; private set; }

        #endregion

        #region C'tors

        public DigitalUserRegistrationSocialRequest(OnBoardingPoco onboardingPoco) : base(onboardingPoco)
        {
            SocialComminitySecurityCode = onboardingPoco.YourAccount?.SocialAccessToken;
            // String concatenation treats null as empty, so an absent account gives a single
            // space, not null.
            CustomerName = onboardingPoco.YourAccount?.FirstName + " " +onboardingPoco.YourAccount?.LastName;
            // Falls back to 0 when there is no account or no date of birth.
            Birthday = onboardingPoco.YourAccount?.Dob ?? 0;

            // Starts empty; this constructor adds no entries.
            PropertyBag = new Dictionary<string, string>();
        }
        #endregion
    }
}
