/*
 * Fifteen codes numbered 0 to 14 that mix camelCase and upper-case names; the trailing comma after
 * the last member is legal.
 */
namespace Selfcare.PCL
{
    public enum ExpoGroupCodeEnum
    {
        halaSIMPlans,
    halaMix,
    dataPlans,
    halaPlans,
    halaFixedLtePlans,
    basePlan,
    addon,
    shahryMix,
    dataOnly,
    visitorPackPlans,
    MSISDN,
    ALTERNATE_MOBILE_NO,
    EMAIL,
    LANGUAGE_ID,
    PREF_LANGUAGE_ID,
    }
}
