using Android.App;
using Android.Content.PM;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using Newtonsoft.Json;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.Converters;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.PCL;
using Selfcare.PCL.CymevikCore.Models.AfterSales.AppRechargeGifts;

namespace Selfcare.Droid.Activities.AfterSales
{
    /// <summary>
    /// Result of a recharge or payment. The outcome comes as JSON in the extra RechargeCallbackModel
    /// and is handed to the view model before it loads; the page shows its texts, the scratch card
    /// offer or the gift note, and the buttons home, close and let's go.
    /// </summary>
    [Activity(Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class RechargeSuccessActivity : Matrixx20BaseNavigationActivity<RechargeSuccessViewModel>
    {
        public const string RECHARGE_CALLBACK_MODEL = "RechargeCallbackModel";

        OoImageView statusImage;
        TextView congratsLabel;
        TextView descriptionLabel;
        LinearLayout giftSection;
        TextView scratchCardLabel;
        TextView winLabel;
        Button letsGoButton;
        LinearLayout giftDescriptionSection;
        OoImageView giftDescriptionImage;
        TextView giftDescriptionLabel;
        Button homeButton;
        TextView closeButton;

        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            var model = Intent?.GetStringExtra(RECHARGE_CALLBACK_MODEL);
            if (model != null)
                RechargeSuccessViewModel.MessengerKeys.successCallbackModel = JsonConvert.DeserializeObject<SuccessCallbackModel>(model);

            SetContentView(Resource.Layout.activity_recharge_success);
            statusImage = FindViewById<OoImageView>(Resource.Id.recharge_success_status_image);
            congratsLabel = FindViewById<TextView>(Resource.Id.recharge_success_congrats);
            descriptionLabel = FindViewById<TextView>(Resource.Id.recharge_success_description);
            giftSection = FindViewById<LinearLayout>(Resource.Id.recharge_success_gift_section);
            scratchCardLabel = FindViewById<TextView>(Resource.Id.recharge_success_scratch_card_label);
            winLabel = FindViewById<TextView>(Resource.Id.recharge_success_win_label);
            letsGoButton = FindViewById<Button>(Resource.Id.recharge_success_lets_go_button);
            giftDescriptionSection = FindViewById<LinearLayout>(Resource.Id.recharge_success_gift_description_section);
            giftDescriptionImage = FindViewById<OoImageView>(Resource.Id.recharge_success_gift_image);
            giftDescriptionLabel = FindViewById<TextView>(Resource.Id.recharge_success_gift_description);
            homeButton = FindViewById<Button>(Resource.Id.recharge_success_home_button);
            closeButton = FindViewById<TextView>(Resource.Id.recharge_success_close);
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(this.SetBinding(() => ViewModel.CongratsTextLabel, () => congratsLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.RechargeSuccessTextLabel, () => descriptionLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.SuccessStatusImage, () => statusImage.Image));
            // A picture from the backend replaces the local one.
            _bindings.Add(this.SetBinding(() => ViewModel.SuccessStatusImageUrl).WhenSourceChanges(() =>
            {
                if (!string.IsNullOrEmpty(ViewModel.SuccessStatusImageUrl))
                    statusImage.ImageUrl = ViewModel.SuccessStatusImageUrl;
            }));
            _bindings.Add(this.SetBinding(() => ViewModel.IsGiftAvailable, () => giftSection.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.EarnedScratchCardTextLabel, () => scratchCardLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.WinDataAndLocalMinsTextLabel, () => winLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.LetsGoButtonText, () => letsGoButton.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.IsGiftDescAvailable, () => giftDescriptionSection.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.GiftDescriptionImage, () => giftDescriptionImage.Image));
            _bindings.Add(this.SetBinding(() => ViewModel.GiftDescriptionTextLabel, () => giftDescriptionLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.GoToHomeButtonText, () => homeButton.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.GoToHomeButtonTextSmall, () => closeButton.Text));
        }

        protected override void SetCommands()
        {
            base.SetCommands();
            letsGoButton.SetCommand(CLICK_EVENT, ViewModel.LetsGoButtonCommand);
            homeButton.SetCommand(CLICK_EVENT, ViewModel.GoHomeButtonCommand);
            closeButton.SetCommand(CLICK_EVENT, ViewModel.CloseButtonCommand);
        }
    }
}
