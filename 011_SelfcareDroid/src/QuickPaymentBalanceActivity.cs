using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.PCL.CymevikCore.Models.AfterSales.AppRechargeGifts;

namespace Selfcare.Droid
{
    /// <summary>
    /// This Activity is specificily for Quick Payment Balance flow
    /// with side menu enabled, so the child activities of this don't
    /// have to implement Side Menu explicitly. By default it's integrated
    /// in this activity only.
    /// </summary>
    [Activity(Theme = "@style/Selfcare", ScreenOrientation = ScreenOrientation.Portrait)]
    public class QuickPaymentBalanceActivity : SideMenuNavigationActivity
    {
        public int ActivitySelected = -1;
        public bool HasErrorBeenShown = false;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            //Set Default Budle Fragment to load
            var fragment = QuickPaymenBalanceFragment.NewInstance();
            SetFragment(fragment);

            RegisterMessengers();
        }
        protected override void OnDestroy()
        {
            base.OnDestroy();

            // Unregisters with the same token and handler, so a destroyed activity stops opening
            // the confirmation screen.
            UnRegisterMessengers();
        }
        // Will manage any activity that will subscribe to this messanger
        void RegisterMessengers()
        {
            // The token must match the one used when sending, or completed recharges never reach
            // this screen.
            Messenger.Default.Register<SuccessCallbackModel>(this, "RechargeCallbackKey", HandleRechargeCallback);

        }
        void UnRegisterMessengers()
        {
            Messenger.Default.Unregister<SuccessCallbackModel>(this, "RechargeCallbackKey", HandleRechargeCallback);
        }
        void HandleRechargeCallback(SuccessCallbackModel model)
        {
            // Messages may arrive off the main thread, so the new screen is started on the UI
            // thread.
            RunOnUiThread(() =>
            {
                Intent rechargeSuccessActivity = new Intent(this, typeof(Activities.AfterSales.RechargeSuccessActivity));
                // The model travels as a JSON string under this key; the confirmation screen must
                // read the same key.
                rechargeSuccessActivity.PutExtra("RechargeCallbackModel", JsonConvert.SerializeObject(model));
                StartActivity(rechargeSuccessActivity);

            });
        }
    }
}
