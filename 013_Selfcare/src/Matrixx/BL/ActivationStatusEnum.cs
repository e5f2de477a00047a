/*
 * Activation states numbered 0 to 6, where UNKNOWN is the default value.
 */
namespace Selfcare.Matrixx.BL
{
    public enum ActivationStatusEnum
    {
        UNKNOWN,
        IN_PROGRESS,
        COMPLETED,
        PICKUP_FROM_STORE,
        WAIT_FOR_DELIVERY,
        RESUBMIT_DOCUMENT,
        NOT_AVAILABLE
    }
}
