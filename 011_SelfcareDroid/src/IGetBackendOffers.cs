/*
 * Contract with one method that triggers fetching backend offers.
 */
namespace Selfcare.Droid
{
    public interface IGetBackendOffers
    {
        void GetBackendOffers();
    }
}
