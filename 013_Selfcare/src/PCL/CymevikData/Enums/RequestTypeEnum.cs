/*
 * Request kinds numbered from 0: Postpaid and Prepaid come first, then four migration directions,
 * so inserting a member shifts every later value.
 */
namespace Selfcare.PCL.CymevikData.Enums
{
    public enum RequestTypeEnum
    {
        Postpaid,
        Prepaid,
        POST_LEGACY_TO_POST_DIGITAL_MIGRATION,
        PRE_LEGACY_TO_PRE_DIGITAL_MIGRATION,
        PRE_DIGITAL_TO_POST_DIGITAL_MIGRATION,
        PRE_LEGACY_TO_POST_DIGITAL_MIGRATION
    }
}
