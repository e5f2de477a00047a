/*
 * Listener notified with the country name of a clicked search item.
 */
namespace Selfcare.Droid
{
    public interface IOnCustomAutoCompleteTextViewItemClicked
    {
        void OnSearchItemClicked(string countryName);
    }
}
