/*
 * Shows the onboarding congratulations screen. It inflates the layout, colours the views and sizes
 * and places the header artwork from the screen's pixel size, binds the view model's texts and
 * images to the views, and wires the confirm button to the view model's command.
 * BaseBindingSetContentViewAndLayout inflates the layout and then calls SetLayout. SetLayout reads
 * the colours from the view model once rather than binding them, so a colour changed later is not
 * shown. Right-to-left settings mirror the header margins, flip the girl image and set the text
 * direction.
 */
using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.Droid.Activities.Base;
using Selfcare.PCL.Utils;
using Selfcare.PCL.ViewModels.OnBoarding;
using Selfcare.Droid.Utils;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.Droid.Converters;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.PCL.CymevikCore.Managers;
using static Android.Graphics.Drawables.GradientDrawable;

namespace Selfcare.Droid.Activities.Onboarding
{
    [Activity(Label = "OBCongratulationsActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class OBCongratulationsActivity : BaseBindingActivity<OBCongratulationsViewModel>
    {
        /// <summary>
        /// Each view property calls FindViewById on first access and caches the result. It is only
        /// valid after SetContentView. A null result is not kept, so the lookup is tried again on
        /// the next access.
        /// </summary>
        View _congratsMainView;
        public View CongratsMainView => _congratsMainView ?? (_congratsMainView = FindViewById<View>(Resource.Id.congratsMainView));
        View _footerView;
        public View FooterView => _footerView ?? (_footerView = FindViewById<View>(Resource.Id.footerView));
        OoImageView _brightnessImageView;
        public OoImageView BrightnessImageView => _brightnessImageView ?? (_brightnessImageView = FindViewById<OoImageView>(Resource.Id.brightnessImageView));
        ImageView _bigBall;
        public ImageView BigBall => _bigBall ?? (_bigBall = FindViewById<ImageView>(Resource.Id.bigBall));
        ImageView _smallBall;
        public ImageView SmallBall => _smallBall ?? (_smallBall = FindViewById<ImageView>(Resource.Id.smallBall));
        OoImageView _girl;
        public OoImageView Girl => _girl ?? (_girl = FindViewById<OoImageView>(Resource.Id.girl));
        TextView _dearCustomer;
        public TextView DearCustomer => _dearCustomer ?? (_dearCustomer = FindViewById<TextView>(Resource.Id.dearCustomer));
        TextView _congratulationLabel;
        public TextView CongratulationLabel => _congratulationLabel ?? (_congratulationLabel = FindViewById<TextView>(Resource.Id.congratulationLabel));
        TextView _firstLabelNumber;
        public TextView FirstLabelNumber => _firstLabelNumber ?? (_firstLabelNumber = FindViewById<TextView>(Resource.Id.firstLabelNumber));
        TextView _numberLabel;
        public TextView NumberLabel => _numberLabel ?? (_numberLabel = FindViewById<TextView>(Resource.Id.numberLabel));
        TextView _secondLabelNumber;
        public TextView SecondLabelNumber => _secondLabelNumber ?? (_secondLabelNumber = FindViewById<TextView>(Resource.Id.secondLabelNumber));
        TextView _descriptionLabel;
        public TextView DescriptionLabel => _descriptionLabel ?? (_descriptionLabel = FindViewById<TextView>(Resource.Id.descriptionLabel));
        TextView _descriptionNumberLabel;
        public TextView DescriptionNumberLabel => _descriptionNumberLabel ?? (_descriptionNumberLabel = FindViewById<TextView>(Resource.Id.descriptionNumberLabel));
        Button _confirmeButton;
        public Button ConfirmeButton => _confirmeButton ?? (_confirmeButton = FindViewById<Button>(Resource.Id.confirmeButton));




        /// <summary>
        /// SetContentView must come before SetLayout, because SetLayout reaches the views through
        /// the lazy properties and these would find nothing before the layout is inflated.
        /// </summary>
        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            SetContentView(Resource.Layout.OBCongratulationsMainView);
            SetLayout();
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            // The bindings are kept in _bindings because an MvvmLight binding that nothing
            // references can be garbage collected and stop updating.
            _bindings.Add(this.SetBinding(() => ViewModel.ImageName, () => Girl.Image));
            _bindings.Add(this.SetBinding(() => ViewModel.BrightnessImage, () => BrightnessImageView.Image));
            _bindings.Add(this.SetBinding(() => ViewModel.DearCustomer, () => DearCustomer.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.CongratulationLabel, () => CongratulationLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.FirstLabelNumber, () => FirstLabelNumber.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.NumberLabel, () => NumberLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.SecondLabelNumber, () => SecondLabelNumber.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.DescriptionLabel, () => DescriptionLabel.Text));
            // The same DescriptionLabel source is bound a second time, to the label's Visibility,
            // through VisibilityConverter.ShowIfHasText. DescriptionNumberLabel gets the same pair
            // of bindings below.
            _bindings.Add(this.SetBinding(() => ViewModel.DescriptionLabel, () => DescriptionLabel.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfHasText));
            _bindings.Add(this.SetBinding(() => ViewModel.DescriptionNumberLabel, () => DescriptionNumberLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.DescriptionNumberLabel, () => DescriptionNumberLabel.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfHasText));
            _bindings.Add(this.SetBinding(() => ViewModel.ButtonLabel, () => ConfirmeButton.Text));
        }

        protected override void SetCommands()
        {
            base.SetCommands();
            // CLICK_EVENT names the button event that triggers ConfirmeButtonCommand.
            ConfirmeButton.SetCommand(CLICK_EVENT, ViewModel.ConfirmeButtonCommand);
        }

        private void SetLayout()
        {
            SetBackgroundColors();
            SetTextColors();
            AdjustHeaderView();

        }

        private void SetBackgroundColors()
        {
            // Colours are converted once at layout time, so the top part and the footer take fixed
            // backgrounds from the view model.
            CongratsMainView.SetBackgroundColor(ColorConverter.Convert(ViewModel.TopHalfBackground));
            FooterView.SetBackgroundColor(ColorConverter.Convert(ViewModel.BottomHalfBackground));
        }

        private void SetTextColors()
        {
            DearCustomer.SetTextColor(ColorConverter.Convert(ViewModel.DearCustomerTextColor));
            CongratulationLabel.SetTextColor(ColorConverter.Convert(ViewModel.CongratulationsTextColor));
            FirstLabelNumber.SetTextColor(ColorConverter.Convert(ViewModel.FirstLabelTextColor));
            NumberLabel.SetTextColor(ColorConverter.Convert(ViewModel.NumberTextColor));
            SecondLabelNumber.SetTextColor(ColorConverter.Convert(ViewModel.SecondLabelTextColor));
            DescriptionLabel.SetTextColor(ColorConverter.Convert(ViewModel.DescTextColor));
            DescriptionNumberLabel.SetTextColor(ColorConverter.Convert(ViewModel.DescNumberTextColor));
            ConfirmeButton.SetTextColor(ColorConverter.Convert(ViewModel.ButtonTextColor));
        }


        private void AdjustHeaderView()
        {
            // In Android, -1 and -2 are MATCH_PARENT and WRAP_CONTENT. The width and height given
            // here are overwritten at the end of this method with sizes computed from the display.
            RelativeLayout.LayoutParams bigBallLayoutParams = new RelativeLayout.LayoutParams(-1, -2);
            // The big ball's diameter is 1.03 × screen width, and it is pulled up by 48% and
            // sideways by 9.5% of that diameter. For example, with a width of 1080 px: diameter
            // 1112.4, top -533, side -105.
            var topBigBall = -(int)(0.48 * ((1.03) * Resources.DisplayMetrics.WidthPixels));
            var rightBigBall = -(int)(0.095 * ((1.03) * Resources.DisplayMetrics.WidthPixels));
            var leftBigBall = rightBigBall;

            RelativeLayout.LayoutParams smallBallLayoutParams = new RelativeLayout.LayoutParams(-1, -2);
            // The small ball's diameter is 0.408 × width. At a width of 1080 px that is 440.64,
            // giving a top margin of 242 and a negative side margin of -220, so half the ball lies
            // past the edge.
            var topSmallBall = (int)(0.55 * ((0.408 * Resources.DisplayMetrics.WidthPixels)));
            var rightSmallBall = -(int)(0.5 * ((0.408 * Resources.DisplayMetrics.WidthPixels)));
            var leftSmallBall = rightSmallBall;

            RelativeLayout.LayoutParams girlLayoutParams = new RelativeLayout.LayoutParams(-1, -2);
            // At a width of 1080 px, the girl's top margin is 20% of the small ball's diameter,
            // which is 88.
            var topGirl = (int)(0.2 * (0.408 * Resources.DisplayMetrics.WidthPixels));
            // The dp-to-px result for -50 is scaled again by the display density and then divided
            // by 2.625.
            var rightGirl = (int)(_GlobalUtils.ConvertDpToPx(this, -50) * Resources.DisplayMetrics.Density / 2.625);
            var leftGirl = rightGirl;

            // The small ball is pinned to the parent's end edge, and the girl is placed just
            // before it. Start and end follow the layout direction.
            smallBallLayoutParams.AddRule(LayoutRules.AlignParentEnd);
            girlLayoutParams.AddRule(LayoutRules.StartOf, SmallBall.Id);
            // SetMargins takes left, top, right and bottom, in that order. The two branches put
            // the same values on opposite sides.
            if (!SettingsManager.IsLTR)
            {
                bigBallLayoutParams.SetMargins(0, topBigBall, rightBigBall, 0);
                BigBall.LayoutParameters = bigBallLayoutParams;

                smallBallLayoutParams.SetMargins(rightSmallBall, topSmallBall, 0, 0);
                SmallBall.LayoutParameters = smallBallLayoutParams;

                girlLayoutParams.SetMargins(rightGirl, topGirl, 0, 0);
                Girl.LayoutParameters = girlLayoutParams;
                // ScaleX of -1 mirrors the girl image horizontally for right-to-left.
                Girl.ScaleX = -1;

                DearCustomer.TextDirection = TextDirection.Rtl;
                CongratulationLabel.TextDirection = TextDirection.Rtl;
            }
            else
            {
                bigBallLayoutParams.SetMargins(rightBigBall, topBigBall, 0, 0);
                BigBall.LayoutParameters = bigBallLayoutParams;

                smallBallLayoutParams.SetMargins(0, topSmallBall, leftSmallBall, 0);
                SmallBall.LayoutParameters = smallBallLayoutParams;

                girlLayoutParams.SetMargins(0, topGirl, leftGirl, 0);
                Girl.LayoutParameters = girlLayoutParams;

                DearCustomer.TextDirection = TextDirection.Ltr;
                CongratulationLabel.TextDirection = TextDirection.Ltr;
            }

            // These calls change the LayoutParams objects just assigned. Setting the width equal
            // to the height keeps each ball square.
            BigBall.LayoutParameters.Height = (int)((1.03) * Resources.DisplayMetrics.WidthPixels);
            BigBall.LayoutParameters.Width = BigBall.LayoutParameters.Height;

            SmallBall.LayoutParameters.Height = (int)(0.408 * Resources.DisplayMetrics.WidthPixels);
            SmallBall.LayoutParameters.Width = SmallBall.LayoutParameters.Height;

            // The girl's height follows the screen height and her width follows the screen width,
            // so her aspect ratio changes with the screen's proportions.
            Girl.LayoutParameters.Height = (int)(0.379 * Resources.DisplayMetrics.HeightPixels);
            Girl.LayoutParameters.Width = (int)(0.469 * Resources.DisplayMetrics.WidthPixels);
        }

        public override void CleanButtons()
        {
            base.CleanButtons();
            // The confirm button is disposed after the base cleanup. Any access to it afterwards
            // goes through the cached reference to the disposed button.
            ConfirmeButton.Dispose();
        }
    }
}
