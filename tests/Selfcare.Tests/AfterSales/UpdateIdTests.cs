// Update ID from the signed-in app: the ID types offered to a prepaid civil ID holder, and the scan button that, with
// the camera allowed, opens the manual update page with the chosen ID type; without the camera it stays unbound.
using Android.App;
using GalaSoft.MvvmLight.Ioc;
using GarteMex.Droid.Services;
using Selfcare.Droid;
using Selfcare.Droid.Activities.AfterSales;
using Selfcare.Matrixx.BL;
using Selfcare.PCL.CymevikData.Enums;
using Xunit;

namespace Selfcare.Tests.AfterSales
{
    public class ManualIdUpdatePage : AppCompatActivityBase { }

    [Collection("AndroidDevice")]
    public class UpdateIdTests : AfterSalesDevice
    {
        [Theory]
        [InlineData(false, true)]
        [InlineData(true, false)]
        public void The_scan_button_opens_the_manual_update_with_the_chosen_id_type_only_with_the_camera(bool cameraDenied, bool opens)
        {
            if (cameraDenied) DeviceHost.DeniedPermissions.Add(Android.Manifest.Permission.Camera);
            var navigation = (AppCompatNavigationService)SimpleIoc.Default.GetInstance<Selfcare.PCL.XamarinUtils.Interfaces.IMyNavigationService>();
            navigation.Configure("ASManuallyUpdateIDView", typeof(ManualIdUpdatePage));
            OpenFromMenu("Update ID");
            Assert.Contains("TextView #oo_spinner_text_label \"Omani ID card\"", Screen);

            DeviceHost.Tap(Id("residentIDButton"));

            Assert.Equal(opens, DeviceHost.CurrentActivity is ManualIdUpdatePage);
            if (opens)
                Assert.Equal(IdTypeEnum.OMANI_CIVIL_ID, navigation.GetAndRemoveParameter<IdType>(DeviceHost.CurrentActivity.Intent).TypeEnum);
        }
    }
}
