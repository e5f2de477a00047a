/*
 * Migration directions numbered 0 to 2, where UNKNOWN is the default.
 */
namespace Selfcare.Matrixx.BL
{
    public enum MigrationTypeEnum
    {
        UNKNOWN,
        TRADITIONALTO_DIGITAL,
        DIGITALTO_TRADITIONAL
    }
}
