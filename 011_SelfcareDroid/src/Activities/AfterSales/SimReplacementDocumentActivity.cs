/*
 * Collects a document ID and a birth date for a SIM replacement request and shows a progress bar
 * and a footer with charges. Views are reached through properties that look them up on first
 * access and cache them, so they must be read only after SetContentView. The layout step inflates
 * the view and configures the two input widgets. AddFormFields registers them with the view model.
 * SetBindings links the document ID two-way to ESimDocumentId and the date picker two-way to the
 * numeric BirthDate. The birth date field takes no typed input, and taps on it open the picker.
 * CleanButtons detaches those tap handlers and resets BirthDate to 0.
 */
using Android.App;
using Android.Content.PM;
using Android.Text;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.Droid.Utils;
using Selfcare.PCL;
using Selfcare.PCL.Resources;
using Selfcare.PCL.Utils.Interfaces;
using Selfcare.PCL.ViewModels.Base;

namespace Selfcare.Droid.Activities.AfterSales
{
    /// <summary>
    /// Portrait-only, with a theme that has no action bar.
    /// </summary>
    [Activity(Label = "SimReplacementDocumentActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SimReplacementDocumentActivity : Matrixx20BaseNavigationActivity<SimReplacementDocumentsViewModel>
    {
        /// <summary>
        /// Backing fields for the lazily resolved properties at the end of the class.
        /// </summary>
        OoNativeDatePicker _birthDatePicker;
        OoEditText _birthDateEditText;
        OoEditText _documentIdEditText;
        ProgressBar _simReplacementProgressBar;
        TextView _simReplacementDocumentHeaderText;
        TextView _simReplacementDocumentDescText;

        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            // SetLayout must come after SetContentView, because the widget properties it uses look
            // up views in the inflated layout.
            SetContentView(Resource.Layout.activity_document_replacement);
            SetLayout();
        }

        // Add all the form fields.
        protected override void AddFormFields()
        {
            base.AddFormFields();
            // The string keys match the view model properties bound below, ESimDocumentId and
            // BirthDate.
            ViewModel.AddFormField("ESimDocumentId", DocumentIdEditText);
            ViewModel.AddFormField("BirthDate", BirthDateEditText);
        }

        protected override void SetBindings()
        {
            base.SetBindings();

            _bindings.Add(this.SetBinding(() => ViewModel.FormSubTitle, () => SimReplacementDocumentHeaderText.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.SubTitleDescription, () => SimReplacementDocumentDescText.Text));
            // TwoWay with the inner edit text as the source object, so typing updates
            // ESimDocumentId and view model changes rewrite the field.
            _bindings.Add(this.SetBinding(() => ViewModel.ESimDocumentId, DocumentIdEditText.CustomEditText, () => DocumentIdEditText.CustomEditText.Text, GalaSoft.MvvmLight.Helpers.BindingMode.TwoWay));
            _bindings.Add(this.SetBinding(() => ViewModel.DocumentIdPlaceHolder, () => DocumentIdEditText.FloatHintText));
            _bindings.Add(this.SetBinding(() => ViewModel.CivilNumberPlaceHolder, () => DocumentIdEditText.HintText));
            _bindings.Add(this.SetBinding(() => ViewModel.DatePlaceholder, () => BirthDateEditText.HintText));
            _bindings.Add(this.SetBinding(() => ViewModel.BirthDatePlaceHolder, () => BirthDateEditText.FloatHintText));
            // One-way display text only; the field cannot be typed into, so its content comes from
            // the view model.
            _bindings.Add(this.SetBinding(() => ViewModel.BirthDateTextDisplay, BirthDateEditText.CustomEditText, () => BirthDateEditText.CustomEditText.Text));
            // TwoWay between the numeric BirthDate and the picker's DateValue, so a date chosen in
            // the picker flows back to the view model.
            _bindings.Add(this.SetBinding(() => ViewModel.BirthDate, () => BirthDatePicker.DateValue, BindingMode.TwoWay));
            _bindings.Add(this.SetBinding(() => ViewModel.SimReplacementProgressBarProgress, () => SimReplacementProgressBar.Progress));
            _bindings.Add(this.SetBinding(() => ViewModel.FooterButtonText, () => Footer.PrimaryButtonTitle));
            // The primary footer button is active only while IsFooterEnabled is true.
            _bindings.Add(this.SetBinding(() => ViewModel.IsFooterEnabled, () => Footer.IsPrimaryButtonActive));
            _bindings.Add(this.SetBinding(() => ViewModel.FooterNumberDetails, () => Footer.numberDetailsText));
            _bindings.Add(this.SetBinding(() => ViewModel.FooterChargesDetails, () => Footer.DescriptionText));
           
        }

        protected override void SetCommands()
        {
            base.SetCommands();
            // The same handler is attached to both the wrapper and its inner non-focusable text
            // field, so a tap on either opens the date picker.
            BirthDateEditText.Click += BirthDateEditTextClickHandler;
            BirthDateEditText.CustomEditText.Click += BirthDateEditTextClickHandler;
            Footer.PrimaryButton.SetCommand(CLICK_EVENT, ViewModel.PlaceOrderNowCommand);
            
        }

        private void SetLayout()
        {
            // Both widgets get the same setup except for the icon argument: only the birth date
            // field gets the calendar icon.
            DocumentIdEditText.SetWidget(InputTypes.TextFlagCapWords, false, false, "", false, "");

            BirthDateEditText.SetWidget(InputTypes.TextFlagCapWords, false, false, PclImages.Calendar_Icon, false, "");
            // A Null input type plus focusable = false stops the soft keyboard from opening for
            // the birth date field.
            BirthDateEditText.CustomEditText.InputType = InputTypes.Null;
            BirthDateEditText.CustomEditText.Focusable = false;
            // AdjustResize shrinks the window when the keyboard appears instead of letting the
            // keyboard cover the content.
            Window.SetSoftInputMode(SoftInput.AdjustResize);
            DocumentIdEditText.CustomEditText.EditorAction += (object sender, TextView.EditorActionEventArgs e) =>
            {
                // The Next action only hides the keyboard, because the other input is
                // picker-driven and takes no typing.
                if (e.ActionId == Android.Views.InputMethods.ImeAction.Next)
                {
                    _GlobalUtils.HideSoftKeyboard(this);
                }
                else
                {
                    // Other editor actions are left unhandled so the default behaviour still runs.
                    e.Handled = false;
                }
            };
        }

        public override void CleanButtons()
        {
            base.CleanButtons();
            // Removal uses the same method group that SetCommands added, which is what lets these
            // handlers detach.
            BirthDateEditText.Click -= BirthDateEditTextClickHandler;
            BirthDateEditText.CustomEditText.Click -= BirthDateEditTextClickHandler;
            // Clears any chosen birth date in the view model.
            ViewModel.BirthDate = 0;
        }

        private void BirthDateEditTextClickHandler(object obj, System.EventArgs evt)
        {
            BirthDatePicker.Show();
        }

        public OoNativeDatePicker BirthDatePicker
        {
            // Created once on first access and then reused, so each Show call opens the same
            // picker instance.
            get { return _birthDatePicker ?? (_birthDatePicker = new OoNativeDatePicker(this)); }
        }

        public OoEditText BirthDateEditText
        {
            // The ?? caches only a non-null result, so a lookup before the layout exists returns
            // null and is retried on the next access.
            get { return _birthDateEditText ?? (_birthDateEditText = FindViewById<OoEditText>(Resource.Id.birth_date_edit_text)); }
        }

        public OoEditText DocumentIdEditText
        {
            get { return _documentIdEditText ?? (_documentIdEditText = FindViewById<OoEditText>(Resource.Id.document_id_edit_text)); }
        }
      
        public ProgressBar SimReplacementProgressBar
        {
            get
            {
                // Same lazy lookup as above, written out with an explicit null check.
                if (_simReplacementProgressBar == null)
                {
                    _simReplacementProgressBar = FindViewById<ProgressBar>(Resource.Id.sim_replacement_progress_bar);
                }

                return _simReplacementProgressBar;
            }
        }

        public TextView SimReplacementDocumentHeaderText
        {
            get
            {
                if (_simReplacementDocumentHeaderText == null)
                {
                    _simReplacementDocumentHeaderText = FindViewById<TextView>(Resource.Id.textView_header);
                }

                return _simReplacementDocumentHeaderText;
            }
        }
        public TextView SimReplacementDocumentDescText
        {
            get
            {
                if (_simReplacementDocumentDescText == null)
                {
                    _simReplacementDocumentDescText = FindViewById<TextView>(Resource.Id.textView_header_description);
                }

                return _simReplacementDocumentDescText;
            }
        }

    }
}
