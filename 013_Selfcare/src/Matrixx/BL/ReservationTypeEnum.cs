/*
 * UNKNOWN is -1, so PAID_VANITY at 0 is the default value.
 */
namespace Selfcare.Matrixx.BL
{
    public enum ReservationTypeEnum
    {
        UNKNOWN = -1,
        PAID_VANITY,
        PAID_NONVANITY,
        UNPAID_VANITY,
        UNPAID_NOTVANITY,
        TEMPORARY
    }
}
