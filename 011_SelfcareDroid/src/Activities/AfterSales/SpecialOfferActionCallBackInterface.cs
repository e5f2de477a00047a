/*
 * Callback contract with separate success and failure notifications.
 */
namespace Selfcare.Droid.Activities.AfterSales
{
    public interface SpecialOfferActionCallBackInterface
    {
        void OnSuccess();
        void OnFailure();
    }
}
