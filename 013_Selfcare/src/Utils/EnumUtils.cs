/*
 * Maps login-type details to registration types: Standard and HeaderEnrichment have direct
 * matches, and every other value, including unnamed numeric ones, becomes SOCIAL_COMMUNITY.
 */
using static Selfcare.BL.Models.VerifySecretCode;
using System;

namespace Selfcare.Utils
{
    public static class EnumUtils
    {
        public static Selfcare.BL.Models.VerifySecretCode.RegistrationType ConvertToRegistrationType(this BL.Enum.LoginTypeDetail loginTypeDetail)
        {
            switch (loginTypeDetail)
            {
                case BL.Enum.LoginTypeDetail.Standard:
                    return RegistrationType.STANDARD;
                case BL.Enum.LoginTypeDetail.HeaderEnrichment:
                    return RegistrationType.HEADER_ENRICHMENT;
                default:
                    return RegistrationType.SOCIAL_COMMUNITY;
            }
        }

        /// <summary>
        /// Lists two service kinds; nothing in this class uses it.
        /// </summary>
        public enum CXServiceType
        {
            FIXLINE,
            MOBILE,
        }
    }
}
