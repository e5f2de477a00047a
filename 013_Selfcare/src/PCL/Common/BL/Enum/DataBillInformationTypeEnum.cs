/*
 * Lists the kinds of bill and usage information. SMS is pinned to 0 and each later member takes
 * the next integer, so DATA is 1 and WHATSAPP_DATA is 33. Inserting a member shifts all values
 * after it.
 */
using System;

namespace Selfcare.PCL.Common.BL.Enum
{
    public enum DataBillInformationTypeEnum
    {
        SMS = 0,
        DATA,
        ROAMING_DATA,
        VOICE,
        CREDIT,
        ENDLESS,
        WELCOME,
        ENDLESS_MUSIC,
        ENDLESS_SOCIAL,
        ENDLESS_VIDEO,
        ENDLESS_DATA,
        ENDLESS_VOICE,
        ROAMING_VOICE,
        ENDLESS_GAMING,
        /// <summary>
        /// NONE is 14, so a default (0) value reads as SMS, not NONE.
        /// </summary>
        NONE,
        UNLIMITED_NIGHT_DATA,
        ENDLESS_FUP_DATA,
        INTL_VOICE,
        VOICE_GCC,
        VOICE_IND_PAK_BAN,
        VOICE_IND_PAK_BAN_GCC,
        DATA_LOCAL_GCC,
        DATA_100PERCENT_BONUS,
        ENDLESS_WHATSAPP,
        DATA_SOCIAL_BONUS,
        VOICE_ONNET,
        WELCOME_BONUS_DATA,
        SHAHRYXUNLIMITED,
        CUG,
        EEZEE_DATA,
        ENDLESS_SNAPCHAT,
        NIGHT_DATA,
        SOCIAL_DATA_PLUS,
        WHATSAPP_DATA
    }
}
