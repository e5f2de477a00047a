/*
 * Service categories with explicit values 1 to 44, so stored numbers survive reordering. The
 * default 0 has no name, and UNDEFINED (11) and UNKNOWN (24) are separate values.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum ServiceType
    {
        DATA = 1,
        ADDITIONAL_DATA = 2,
        SMS = 3,
        VOICENATIONAL = 4,
        VOICEINTERNATIONAL = 5,
        VOICEOFFNET = 6,
        VOICE = 7,
        ADDITIONAL_VOICE = 8,
        CUG = 9,
        VOICE_AND_SMS = 10,
        UNDEFINED = 11,
        CREDIT = 12,
        ENDLESS_SOCIAL = 13,
        ENDLESS_MUSIC = 14,
        ENDLESS_VIDEO = 15,
        ENDLESS_DATA = 16,
        ENDLESS_VOICE = 17,
        DIGITAL = 18,
        PASSPORT = 19,
        ROAMINGMINUTES = 20,
        WORLDROAMINGMINUTES = 21,
        VOICEONNET = 22,
        SAWALIFVOICE = 23,
        UNKNOWN = 24,
        ENDLESS_GAMING = 25,
        UNLIMITED_NIGHT_DATA = 26,
        ENDLESS = 27,
        ENDLESS_WHATSAPP = 28,
        VOICEANYNETPIB = 29,
        VOICEANYNETPIBG = 30,
        SHAHRYXUNLIMITED = 31,
        ENDLESS_SNAPCHAT = 32,
        /// <summary>
        /// The lower-case members from here to roamingSMS are distinct from the upper-case ones:
        /// localVoice is 38, while VOICE is 7.
        /// </summary>
        internationalVoice = 33,
        localData = 34,
        internationalData = 35,
        roamingData = 36,
        socialData = 37,
        localVoice = 38,
        roamingVoice = 39,
        localSMS = 40,
        internationalSMS =41,
        roamingSMS = 42,
        Mousbak = 43,
        FNF = 44
    }
}
