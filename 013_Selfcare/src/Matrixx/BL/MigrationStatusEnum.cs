/*
 * Migration states numbered 0 to 2, where UNKNOWN is the default.
 */
namespace Selfcare.Matrixx.BL
{
    public enum MigrationStatusEnum
    {
        UNKNOWN,
        ACTIVE,
        IN_PROGRESS
    }
}
