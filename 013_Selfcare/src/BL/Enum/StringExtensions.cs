/*
 * Turns an offer subtype string into an OfferSubType value through an extension method on string.
 */
using System;
namespace Selfcare.BL.Enum
{

    public static class StringExtensions
    {
        /// <summary>
        /// Matches the input exactly and case-sensitively against seven literals. Any other text,
        /// including null or a lower-case variant such as "standart", falls to
        /// OfferSubType.UNDEFINED instead of throwing.
        /// </summary>
        public static OfferSubType ToOfferSubtype(this string subTypeStr)
        {
            switch (subTypeStr)
            {
                case "STANDART":
                    return OfferSubType.STANDART;
                case "LANDMARK":
                    return OfferSubType.LANDMARK;
                case "QATAR_AIRWAYS":
                    return OfferSubType.QATAR_AIRWAYS;
                case "OMAN_AIR_SINDBAD":
                    return OfferSubType.OMAN_AIR_SINDBAD;
                case "AIRPORT_DROP_OFF":
                    return OfferSubType.AIRPORT_DROP_OFF;
                case "AIRPORT_PICK_UP":
                    return OfferSubType.AIRPORT_PICK_UP;
                // Only this exact spelling, "AIRPORT_MEET_AND_GREED", maps to this member; any
                // other spelling returns UNDEFINED.
                case "AIRPORT_MEET_AND_GREED":
                    return OfferSubType.AIRPORT_MEET_AND_GREED;
                default:
                    return OfferSubType.UNDEFINED;
            }
        }
    }
}
