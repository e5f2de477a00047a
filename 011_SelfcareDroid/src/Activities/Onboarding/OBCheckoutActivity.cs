/*
 * Onboarding checkout screen: it builds on the shared checkout activity, binds view-model text and
 * visibility to the number, smart SIM, delivery and EAN sections, and styles the plan icons. The
 * layout step calls the base version first and then SetLayout, and SetBindings adds its bindings
 * after the base ones. Both steps read flags on the shared OnBoardingDataManager instance to
 * choose what to bind and how to draw the plan icons.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.Converters;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.ViewModels.OnBoarding;

namespace Selfcare.Droid.Activities.Onboarding
{
    [Activity(
        Label = "OBCheckoutActivity",
       Theme = "@style/theme.base.nobar",
       ScreenOrientation = ScreenOrientation.Portrait)]
    public class OBCheckoutActivity : BaseCheckoutActivity<OBCheckoutViewModel>
    {
        protected override void BaseBindingSetContentViewAndLayout()
        {
            // SetLayout runs only after the base step returns, so whatever the base does to the
            // layout is done before colours and plan icons are applied.
            base.BaseBindingSetContentViewAndLayout();
            SetLayout();
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        protected override void SetBindings()
        {
            base.SetBindings();

            // Each binding is stored in _bindings alongside those added by the base class, which
            // keeps a reference to it.
            _bindings.Add(this
                .SetBinding(() => ViewModel.MyNumberLabel, () => MyNumberSectionLayout.TopLabelText));
            _bindings.Add(this
                .SetBinding(() => ViewModel.MyNumber, () => MyNumberSectionLayout.NumberLabel.Text));

            // During a migration none of the smart SIM card bindings are made, so the card keeps
            // whatever state it already had.
            if (!OnBoardingDataManager.Instance.IsOoMigration)
            {
                _bindings.Add(this
                .SetBinding(() => ViewModel.IsToShowSmartSimCard, () => SmartSimCard.Visibility)
                .ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));

                // The view model gives a hide flag but the card takes a show flag, so the value is
                // inverted: true becomes false.
                _bindings.Add(this
                    .SetBinding(() => ViewModel.IsToHideSmartSimCardTitle, () => SmartSimCard.IsToShowTitle)
                    .ConvertSourceToTarget(isToHide => !isToHide));

                // Unlike the title, the details flag is passed through unchanged because the card
                // property also means hidden.
                _bindings.Add(this
                    .SetBinding(() => ViewModel.IsToHideSmartSimCardDetails, () => SmartSimCard.DetailsLayoutHidden));
                _bindings.Add(this
                .SetBinding(() => ViewModel.SmartSimOffer, () => SmartSimCard.Items));
                _bindings.Add(this
                    .SetBinding(() => ViewModel.SmartSimSectionTitle, () => SmartSimCard.TopCardTitle));



            }

            _bindings.Add(this.SetBinding(() => ViewModel.DeliveryDetailsLabel, () => DeliveryTitle.Text));

            _bindings.Add(this.SetBinding(() => ViewModel.DeliveryDetailsTypeLabel,
                () => DeliveryDetailsLayout.TypeLabel.Text));

            _bindings.Add(this.SetBinding(() => ViewModel.NameLabel,
                () => DeliveryDetailsLayout.FirstLabel.Text));
            // Every label and value in the delivery rows is bound twice, once for text and once
            // for visibility. With ShowIfHasText, a part with no text is hidden instead of leaving
            // a blank gap.
            _bindings.Add(this
                .SetBinding(() => ViewModel.NameLabel,
                    () => DeliveryDetailsLayout.FirstLabel.Visibility)
                .ConvertSourceToTarget(VisibilityConverter.ShowIfHasText));


            _bindings.Add(this.SetBinding(() => ViewModel.DeliveryDetailsValueLabel1,
                () => DeliveryDetailsLayout.FirstValue.Text));
            _bindings.Add(this
                .SetBinding(() => ViewModel.DeliveryDetailsValueLabel1,
                    () => DeliveryDetailsLayout.FirstValue.Visibility)
                .ConvertSourceToTarget(VisibilityConverter.ShowIfHasText));


            _bindings.Add(this.SetBinding(() => ViewModel.StreetLabel, () => DeliveryDetailsLayout.SecondLabel.Text));
            // For example, an empty StreetLabel hides SecondLabel, while SecondValue is still
            // shown if DeliveryDetailsValueLabel2 has text.
            _bindings.Add(this
                .SetBinding(() => ViewModel.StreetLabel,
                    () => DeliveryDetailsLayout.SecondLabel.Visibility)
                .ConvertSourceToTarget(VisibilityConverter.ShowIfHasText));

            _bindings.Add(this.SetBinding(() => ViewModel.DeliveryDetailsValueLabel2,
                () => DeliveryDetailsLayout.SecondValue.Text));
            _bindings.Add(this
                .SetBinding(() => ViewModel.DeliveryDetailsValueLabel2,
                    () => DeliveryDetailsLayout.SecondValue.Visibility)
                .ConvertSourceToTarget(VisibilityConverter.ShowIfHasText));

            _bindings.Add(this.SetBinding(() => ViewModel.ContactLabel, () => DeliveryDetailsLayout.ThirdLabel.Text));
            _bindings.Add(this
                .SetBinding(() => ViewModel.ContactLabel,
                    () => DeliveryDetailsLayout.ThirdLabel.Visibility)
                .ConvertSourceToTarget(VisibilityConverter.ShowIfHasText));

            _bindings.Add(this.SetBinding(() => ViewModel.DeliveryDetailsValueLabel3,
                () => DeliveryDetailsLayout.ThirdValue.Text));
            _bindings.Add(this
                .SetBinding(() => ViewModel.DeliveryDetailsValueLabel3,
                    () => DeliveryDetailsLayout.ThirdValue.Visibility)
                .ConvertSourceToTarget(VisibilityConverter.ShowIfHasText));

            _bindings.Add(this.SetBinding(() => ViewModel.EANBoxtitle, () => EANTitle.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.EANBoxSubtitle, () => EANDescription1.Text));
            // The EAN description takes formatted text, so any styling in the view-model value
            // reaches the view.
            _bindings.Add(this.SetBinding(() => ViewModel.EANFormattedLabel, () => EANFormattedDescription.FormattedText));
        }

       
        private void SetLayout()
        {
            // AdjustPan pans the window when the soft keyboard opens instead of resizing the
            // layout.
            Window.SetSoftInputMode(SoftInput.AdjustPan);
            // The colour is read once here and is not bound, so later changes to
            // DeliveryDetailLabelColor do not repaint the title.
            DeliveryTitle.SetTextColor(ColorConverter.Convert(ViewModel.DeliveryDetailLabelColor));
            // Pay-as-you-go plans show their icons with labels below in CONFIRM mode, and other
            // plans use the plain widget.
            if (OnBoardingDataManager.Instance.PlanIsPAYG)
            {
                this.PlanAndExtrasView.PlanIconsView.SetWidgetLabelBelow(ViewModel.PlanItems, true,
                    OoPlanIconsView.Plans.CONFIRM);
            }
            else
            {
                this.PlanAndExtrasView.PlanIconsView.SetWidget(ViewModel.PlanItems);
            }

            // These styling calls run after either branch, so both icon layouts get a transparent
            // background and the data and voice bar colours.
            this.PlanAndExtrasView.PlanIconsView.SetTransparentBackground();
            this.PlanAndExtrasView.FirstProgressBar.SetDataColor();
            this.PlanAndExtrasView.SecondProgressBar.SetVoiceColor();
        }
    }
}
