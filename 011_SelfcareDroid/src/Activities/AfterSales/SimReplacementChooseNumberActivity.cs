/*
 * Runs the SIM replacement screen where the user chooses one of their linked numbers and then
 * starts verification. The base class calls the overridden hooks:
 * BaseBindingSetContentViewAndLayout inflates the layout, SetBindings links view model properties
 * to the views, and SetCommands wires the footer button to the view model's verify command. Views
 * are reached through lazily cached properties. Before SetContentView has run, FindViewById yields
 * null, which is not cached, so the lookup is retried on the next read. The chosen number moves
 * both ways between spinner and view model, while the list, texts, footer state and enablement
 * flow only from the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.Converters;
using Selfcare.Droid.CymevikViewHolders;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.PCL;
using Selfcare.PCL.ViewModels.AfterSales;

namespace Selfcare.Droid.Activities.AfterSales
{
    [Activity(Label = "SimReplacementChooseNumberActivity", Theme = "@style/Selfcare", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SimReplacementChooseNumberActivity : Matrixx20BaseNavigationActivity<SimReplacementChooseNumberViewModel>
    {
        protected ObservableRecyclerAdapter<Matrixx20SimDetails, CachingViewHolder> ObservableRecycler;

        /// <summary>
        /// Backing fields for the view properties below. Each stays null until its property is
        /// first read after the layout has been set.
        /// </summary>
        private OoSpinnerLinkedNumbersLayout _linkedNumbersSpinner;
        private TextView select_a_mobile_num_desc;
        private TextView select_a_mobile_num_label;
        private TextView select_a_mobile_num_label_asterik;
        private TextView otp_description;
        private RelativeLayout footer_details_layout;
        private TextView number_details_label;
        private TextView footer_price_details_label;
        private OoButton footer_button;

        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            // The layout has to be inflated here, after the base setup and before any view
            // property is read, or the lookups below find nothing.
            SetContentView(Resource.Layout.fragment_matrixx20_sim_replacement_ChooseNumber_ContentLayout);

            // The hex string goes through ColorConverter before it reaches SetBackgroundColor.
            // This is the first read of LinkedNumbersSpinner, so it also caches that view.
            LinkedNumbersSpinner.SetBackgroundColor(ColorConverter.Convert("#FFFFFF"));
        }

        protected override void SetBindings()
        {
            base.SetBindings();

            // Each binding is stored in _bindings so that a reference to it is held. MVVM Light
            // bindings with no remaining reference can be garbage collected and then stop updating
            // the view.
            _bindings.Add(
                this.SetBinding(() => ViewModel.SelectMobileNumberDesc, () => SelectAMobileNumDesc.Text));
            _bindings.Add(
                this.SetBinding(() => ViewModel.SelectMobileNumberText, () => SelectAMobileNumLabel.Text));
            _bindings.Add(
                this.SetBinding(() => ViewModel.OtpDescription, () => OtpDescription.Text));

            // The target object is passed explicitly along with the TwoWay mode, so a change of
            // the dropdown's _SelectedItem is written back to ViewModel.SelectedNumber as well as
            // the reverse.
            _bindings.Add(
                this.SetBinding(() => ViewModel.SelectedNumber,
                    LinkedNumbersSpinner.DropDownSpinner,
                    () => LinkedNumbersSpinner.DropDownSpinner._SelectedItem,
                    BindingMode.TwoWay));

            _bindings.Add(
                this.SetBinding(() => ViewModel.NumberLabelText, () => LinkedNumbersSpinner.TextLabel.Text));

            _bindings.Add(
                this.SetBinding(() => ViewModel.NumberFieldHasBeenSelected, () => LinkedNumbersSpinner.IsToChangeColors));


            // The item list uses the default one-way mode, so replacing
            // SimReplacementLinkedNumbers in the view model refreshes the dropdown's choices, but
            // the dropdown never writes them back.
            _bindings.Add(
                this.SetBinding(() => ViewModel.SimReplacementLinkedNumbers,
                    LinkedNumbersSpinner.DropDownSpinner,
                    () => LinkedNumbersSpinner.DropDownSpinner.Items));

            // The same DisableNumberSelection flag feeds two targets through different converters:
            // the dropdown's Enabled state here and the arrow's visibility in the next binding.
            _bindings.Add(
                this.SetBinding(() => ViewModel.DisableNumberSelection, () => LinkedNumbersSpinner.DropDownSpinner.Enabled)
                    .ConvertSourceToTarget(VisibilityConverter.Invert));

            _bindings.Add(
                this.SetBinding(() => ViewModel.DisableNumberSelection, () => LinkedNumbersSpinner.RightArrow.Visibility)
                    .ConvertSourceToTarget(VisibilityConverter.ShowIfFalse));

            // FooterDetailsLayout.Visibility is also bound to IsFooterEnabled at the end of this
            // method. Whichever of the two sources raises a change last decides what the layout
            // shows.
            _bindings.Add(
               this.SetBinding(() => ViewModel.IsToShowFooterDescriptionLayout, () => FooterDetailsLayout.Visibility)
                   .ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));

            _bindings.Add(
                this.SetBinding(() => ViewModel.FooterNumberdescription, () => NumberDetailsLabel.Text));
            _bindings.Add(
                this.SetBinding(() => ViewModel.FooterPriceDescription, () => FooterPriceDetailsLabel.Text));

            _bindings.Add(
                this.SetBinding(() => ViewModel.VerifyButtonTitle, () => FooterButton.Text));

            // IsFooterEnabled drives both the button's EnabledRedtButton state and, below, the
            // footer details visibility.
            _bindings.Add(
                this.SetBinding(() => ViewModel.IsFooterEnabled, () => FooterButton.EnabledRedtButton));

            _bindings.Add(
                this.SetBinding(() => ViewModel.IsFooterEnabled, () => FooterDetailsLayout.Visibility)
                    .ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
        }
        protected override void SetCommands()
        {
            base.SetCommands();

            // Clicks on the footer button run ViewModel.VerifyCommand. The event name comes from
            // the base class constant.
            FooterButton.SetCommand(CLICK_EVENT, ViewModel.VerifyCommand);
        }
        /// <summary>
        /// Uses the null-coalescing assignment form of the same lazy lookup that the other view
        /// properties write out with an if block.
        /// </summary>
        public OoSpinnerLinkedNumbersLayout LinkedNumbersSpinner
        {
            get
            {
                return _linkedNumbersSpinner ?? (_linkedNumbersSpinner = FindViewById<OoSpinnerLinkedNumbersLayout>(Resource.Id.linked_numbers_spinner));
            }
        }
        public TextView SelectAMobileNumDesc
        {
            get
            {
                if (null == select_a_mobile_num_desc)
                {
                    select_a_mobile_num_desc = this.FindViewById<TextView>(Resource.Id.select_a_mobile_num_desc);
                }
                return select_a_mobile_num_desc;
            }
        }

        public TextView SelectAMobileNumLabel
        {
            get
            {
                if (null == select_a_mobile_num_label)
                {
                    select_a_mobile_num_label = this.FindViewById<TextView>(Resource.Id.select_a_mobile_num_label);
                }
                return select_a_mobile_num_label;
            }
        }

        public TextView SelectAMobileNumLabelAsterik
        {
            get
            {
                if (null == select_a_mobile_num_label_asterik)
                {
                    select_a_mobile_num_label_asterik = this.FindViewById<TextView>(Resource.Id.select_a_mobile_num_label_asterik);
                }
                return select_a_mobile_num_label_asterik;
            }
        }

        public TextView OtpDescription
        {
            get
            {
                if (null == otp_description)
                {
                    otp_description = this.FindViewById<TextView>(Resource.Id.otp_description);
                }
                return otp_description;
            }
        }
        public RelativeLayout FooterDetailsLayout
        {
            get
            {
                if (null == footer_details_layout)
                {
                    footer_details_layout = this.FindViewById<RelativeLayout>(Resource.Id.footer_details_layout);
                }
                return footer_details_layout;
            }
        }

        public TextView NumberDetailsLabel
        {
            get
            {
                if (null == number_details_label)
                {
                    number_details_label = this.FindViewById<TextView>(Resource.Id.number_details_label);
                }
                return number_details_label;
            }
        }
        public TextView FooterPriceDetailsLabel
        {
            get
            {
                if (null == footer_price_details_label)
                {
                    footer_price_details_label = this.FindViewById<TextView>(Resource.Id.footer_price_details_label);
                }
                return footer_price_details_label;
            }
        }

        public OoButton FooterButton
        {
            get
            {
                if (null == footer_button)
                {
                    footer_button = this.FindViewById<OoButton>(Resource.Id.footer_button);
                }
                return footer_button;
            }
        }


    }
}
