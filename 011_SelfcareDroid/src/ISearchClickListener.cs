/*
 * Listener receiving a vanity type id and service type on search.
 */
namespace Selfcare.Droid
{
    public interface ISearchClickListener
    {
        void OnSearchClicked(int vanityTypeId, SearchPhoneNumberFragment.ServiceType serviceType);
    }
}
