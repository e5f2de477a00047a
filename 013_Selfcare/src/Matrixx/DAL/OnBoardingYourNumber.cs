/*
 * Holds the chosen phone number for onboarding, with its price and optional vanity type, holder
 * identity document and reservation flags. Three constructors cover a plain number, a vanity
 * number, and a vanity number tied to an identity document with a pre-booking flag. After
 * construction, only IdTypes, IsTemporaryReserved and IsPreBookNumber can change.
 */
using System.Collections.Generic;
using Selfcare.Matrixx.BL;

namespace Selfcare.Matrixx.DAL
{
    public class OnBoardingYourNumber
    {
        public string Msisdn { get; }

        public double Price { get; }

        public long VanityTypeId { get; }

        public List<IdType> IdTypes { get; set; }

        public string VanityTypeDesc { get; }

        public int CivilIdType { get; }

        public string CivilId { get; }

        public bool IsTemporaryReserved { get; set; }

        /// <summary>
        /// Derived from the price alone, not from VanityTypeId. For example, a number priced 0 with
        /// a vanity type set reports false, and any number with a positive price reports true.
        /// </summary>
        public bool IsVanity => Price > 0;

        public bool IsPreBookNumber { get; set; }

        public OnBoardingYourNumber(string msisdn, double price, bool isTemporaryReserved = false)
        {
            Msisdn = msisdn;
            Price = price;
            IsTemporaryReserved = isTemporaryReserved;
        }

        /// <summary>
        /// The int vanityTypeId widens into the long VanityTypeId.
        /// </summary>
        public OnBoardingYourNumber(string msisdn, int vanityTypeId, string vanityTypeDesc, double price, bool isTemporaryReserved = false)
        {
            Msisdn = msisdn;
            Price = price;
            VanityTypeId = vanityTypeId;
            VanityTypeDesc = vanityTypeDesc;
            IsTemporaryReserved = isTemporaryReserved;
        }

        /// <summary>
        /// This is the only constructor that sets IsPreBookNumber and the civil id fields; the
        /// other constructors leave them at false, 0 and null.
        /// </summary>
        public OnBoardingYourNumber(int civilIdType,
                                    string civilId,
                                    string msisdn,
                                    int vanityTypeId,
                                    string vanityTypeDesc,
                                    double price,
                                    bool isTemporaryReserved = false,
                                    bool isPreBookNumber = false)
        {
            IsPreBookNumber = isPreBookNumber;
            CivilIdType = civilIdType;
            CivilId = civilId;
            Msisdn = msisdn;
            Price = price;
            VanityTypeId = vanityTypeId;
            VanityTypeDesc = vanityTypeDesc;
            IsTemporaryReserved = isTemporaryReserved;
        }
    }
}
