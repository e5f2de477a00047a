/*
 * Shows the add-vehicle-details screen, locked to portrait, inside the side-menu navigation shell.
 * On creation it refreshes the toolbar for this screen and then sets a new
 * AddVehicleDetailFragment as its content.
 */
using Android.App;
using Android.OS;
using Android.Content.PM;
using Android.Views;
using Android.Content;
using Android.Webkit;
namespace Selfcare.Droid.Sections.Common.ParkingServices
{
    [Activity(Label = "AddVehicleDetailActivity", Theme = "@style/Selfcare", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AddVehicleDetailActivity : SideMenuNavigationActivity
    {       
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            RefreshToolBarAddVehicleDetail();
            // A fresh fragment instance is created each time the activity is created.
            SetFragment(AddVehicleDetailFragment.NewInstance());
        }
    }
}
