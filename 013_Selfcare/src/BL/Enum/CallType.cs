using System;
namespace Selfcare.BL.Enum
{
    /// <summary>
    /// Filter for call history queries. ALL is 0 and so the default.
    /// </summary>
    public enum CallType
    {
        ALL,
        DATA,
        SMS,
        VOICE,
        VAS,                            // Value Added Service
        PORTAL,                         // Self Care Portal
        COLLECT,                        // Summary of Collects
        RECHARGE,                       // Summary of Recharge
        PURCHASE,                       // Summary of Purchases
        VOICEMAIL,
        MULTIMEDIA
    }
}
