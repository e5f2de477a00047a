/*
 * Sorts a balance into a bill-information category and tests whether it counts as an endless plan.
 * Sorting first looks for marker substrings from Globals in the balance name. If none match, it
 * falls back to keywords in the balance's class name, and the first match in a fixed order wins.
 */
using Selfcare.BL.Models;
using Selfcare.PCL.Common.BL.Enum;
using Selfcare.Utils;

namespace Selfcare.PCL.Utils
{
    public static class BusinessLogicUtils
    {
        /// <summary>
        /// Order matters. Every endless case needs the EndlessHammer marker, and the narrower
        /// combinations are tested first. So a name with the endless, data and FUP markers becomes
        /// ENDLESS_FUP_DATA, not ENDLESS_DATA. A name with the endless marker but no other listed
        /// marker falls through to the class-name tests. These are case-sensitive Contains checks
        /// for Voice, Data, Text, Credit and Welcome, in that order, and a class name that matches
        /// none gives NONE.
        /// </summary>
        public static DataBillInformationTypeEnum GetDataBillInformationType(MxBalance balance)
        {
            string balClassName = balance.ClassName;

            if(balance.Name.Contains(Globals.EndlessHammer) && balance.Name.Contains(Globals.MusicHammer))
            {
                return DataBillInformationTypeEnum.ENDLESS_MUSIC;
            }
            else if (balance.Name.Contains(Globals.EndlessHammer) && balance.Name.Contains(Globals.SocialHammer))
            {
                return DataBillInformationTypeEnum.ENDLESS_SOCIAL;
            }
            else if (balance.Name.Contains(Globals.EndlessHammer) && balance.Name.Contains(Globals.DataHammer) && balance.Name.Contains(Globals.FUPDataHammer))
            {
                return DataBillInformationTypeEnum.ENDLESS_FUP_DATA;
            }
            else if (balance.Name.Contains(Globals.EndlessHammer) && balance.Name.Contains(Globals.VideoHammer))
            {
                return DataBillInformationTypeEnum.ENDLESS_VIDEO;
            }
            else if (balance.Name.Contains(Globals.EndlessHammer) && balance.Name.Contains(Globals.DataHammer))
            {
                return DataBillInformationTypeEnum.ENDLESS_DATA;
            }
            else if (balClassName.Contains("Voice"))
            {
                return DataBillInformationTypeEnum.VOICE;
            }
            else if (balClassName.Contains("Data"))
            {
                return DataBillInformationTypeEnum.DATA;
            }
            else if (balClassName.Contains("Text"))
            {
                return DataBillInformationTypeEnum.SMS;
            }
            else if (balClassName.Contains("Credit"))
            {
                return DataBillInformationTypeEnum.CREDIT;
            }
            else if (balClassName.Contains("Welcome"))
            {
                return DataBillInformationTypeEnum.WELCOME;
            }
            else
            {
                return DataBillInformationTypeEnum.NONE;
            }
        }

        /// <summary>
        /// Returns true when the name contains the endless marker, or when CurrencyAmount exactly
        /// equals either the roaming-addon value from Globals or 99999. The tests are exact
        /// equality, so an amount of 99998.5 does not count.
        /// </summary>
        public static bool IsEndlessPlan(MxBalance balance)
        {
            string balClassName = balance.ClassName;

            if(balance.Name.Contains(Globals.EndlessHammer)
              || balance.CurrencyAmount == Globals.MatrixxPassportRoamingAddonsIntegerHammer
              || balance.CurrencyAmount == 99999d)
            {
                return true;
            }

            return false;
        }
    }
}
