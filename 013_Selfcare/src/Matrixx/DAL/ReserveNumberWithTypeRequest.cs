/*
 * Builds a number reservation request from onboarding state. It copies the chosen number, vanity
 * type and identity details, then picks a reservation type from whether the number is vanity,
 * whether payment is deferred and whether the hold is temporary.
 */
using Newtonsoft.Json;
using Selfcare.BL.Models;
using Selfcare.Matrixx.DAL;
using Selfcare.Matrixx.BL;

namespace Selfcare.Matrixx.DAL
{
    public class ReserveNumberWithTypeRequest
    {
        #region Fields

        [JsonProperty("number")]
        public string Number { get; private set; }
        [JsonProperty("vanityTypeID")]
        public int VanityTypeID { get; private set; }
        [JsonProperty("userName")]
        public string UserName { get; private set; }
        [JsonProperty("civilID")]
        public string CivilID { get; private set; }
        [JsonProperty("dob")]
        public long Dob { get; private set; }
        [JsonProperty("idTypeName")]
        public string IdTypeName { get; private set; }
        [JsonProperty("idExpiryDate")]
        public long IdExpiryDate { get; private set; }
        [JsonProperty("reservationType")]
        public int ReservationType { get; private set; }

        #endregion

        #region C'tors

        public ReserveNumberWithTypeRequest(OnBoardingPoco onboardingPoco, bool isTemporary = false)
        {
            Number = onboardingPoco.YourNumber?.Msisdn;
            // YourNumber must be set: without it the null-conditional gives null and the cast to
            // int throws.
            VanityTypeID = (int)onboardingPoco.YourNumber?.VanityTypeId;
            UserName = onboardingPoco.YourAccount?.Username;
            CivilID = onboardingPoco.YourAccount?.CivilId;
            IdTypeName = onboardingPoco.YourAccount?.CivilIdName;
            IdExpiryDate = onboardingPoco.YourAccount?.CivilIdExpiryDate ?? 0;
            Dob = onboardingPoco.YourAccount?.Dob ?? 0;


            // PayLater picks the unpaid variant, otherwise the paid one; Payment must be set on
            // both non-temporary paths.
            if (!isTemporary && onboardingPoco.YourNumber != null && onboardingPoco.YourNumber.IsVanity)
            {
                ReservationType = onboardingPoco.Payment.PayLater 
                    ? (int)ReservationTypeEnum.UNPAID_VANITY 
                    : (int)ReservationTypeEnum.PAID_VANITY;

                return;
            }

            // Each non-temporary branch returns, so only one reservation type is ever assigned.
            if (!isTemporary && onboardingPoco.YourNumber != null && !onboardingPoco.YourNumber.IsVanity)
            {
                ReservationType = onboardingPoco.Payment.PayLater 
                    ? (int) ReservationTypeEnum.UNPAID_NOTVANITY
                    : (int) ReservationTypeEnum.PAID_NONVANITY;

                return;
            }

            // A temporary hold replaces the account user name with a fixed value and ignores
            // vanity and payment state.
            if (isTemporary)
            {
                UserName = "SELFCAREMOBAPP";
                ReservationType = (int)ReservationTypeEnum.TEMPORARY;
            }

        }

        #endregion
    }
}
