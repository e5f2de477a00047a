/*
 * Sixteen grant kinds numbered 0 to 15. Their prefixes match the LOCAL, ROAMING and INTERNATIONAL
 * group names, and ENDLESS_LOCAL and CURRENCY are added to them.
 */
namespace Selfcare.Matrixx.BL
{
    public enum MatrixxGrantTypeEnum
    {
        UNKNOWN,
        LOCAL_VOICE,
        LOCAL_DATA,
        LOCAL_TEXT,
        LOCAL_MMS,
        LOCAL_APPS,
        ENDLESS_LOCAL,
        ROAMING_VOICE,
        ROAMING_DATA,
        ROAMING_TEXT,
        ROAMING_MMS,
        INTERNATIONAL_VOICE,
        INTERNATIONAL_DATA,
        INTERNATIONAL_TEXT,
        INTERNATIONAL_MMS,
        CURRENCY
    }
}
