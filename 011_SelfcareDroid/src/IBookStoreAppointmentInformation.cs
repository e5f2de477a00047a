/*
 * Store list, the currently selected store, and a callback that receives a clicked store.
 */
using System.Collections.Generic;
using Selfcare.BL.App;

namespace Selfcare.Droid
{
    public interface IBookStoreAppointmentInformation
    {

        List<IStoreLocatorItem> BranchList { get; set; }

        IStoreLocatorItem SelectedStore { get; set; }

        System.Action<IStoreLocatorItem> StoreClickedCallback { get; set; }
    }
}
