/*
 * Listener notified with the City chosen from a list.
 */
using Selfcare.PCL.CymevikData;

namespace Selfcare.Droid
{
    public interface ISelectionListner
    {
        void OnItemSelected(City city);
    }
}
