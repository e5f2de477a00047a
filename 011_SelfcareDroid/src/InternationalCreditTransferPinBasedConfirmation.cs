/*
 * Dialog that confirms a PIN-based international transfer. The constructor copies the response's
 * PIN fields into the arguments, and the view builds its body from them. It shows a description
 * line for each non-blank option, then an empty spacer line, then bold label-and-value rows for
 * the PIN code, IVR and validity when present. Only the OK button is shown, and its click goes to
 * the handler set by SetPrimaryButtonAction, which returns the dialog for chaining.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Fragment = AndroidX.Fragment.App.Fragment;
using DialogFragment = AndroidX.Fragment.App.DialogFragment;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;
using Android.Content;
using static Android.Views.View;
using static Selfcare.Droid.Components.RoundedCornersButton;
using Selfcare.DAL.Models;
using Selfcare.Utils;
using Selfcare.Droid.Components;
using Selfcare.BL.EntityManager;

namespace Selfcare.Droid
{
    public class InternationalCreditTransferPinBasedConfirmation : DialogFragment, IOnClickListener, IDialogInterface
    {
        /// <summary>
        /// The view reads the arguments Bundle, not this field.
        /// </summary>
        public InternationalCreditTransferResponse transferResponse;
        /// <summary>
        /// Not stored in the arguments, so a dialog rebuilt through the parameterless constructor
        /// has no handler and OK does nothing.
        /// </summary>
        EventHandler<Button> primaryButtonHandler;

        /// <summary>
        /// Used by the framework to recreate the dialog; the framework restores Arguments itself.
        /// </summary>
        public InternationalCreditTransferPinBasedConfirmation()
        {
        }

        /// <summary>
        /// The response is passed through the constructor and the values shown are also kept in the
        /// arguments Bundle, so a dialog recreated by the framework can still show them.
        /// </summary>
        public InternationalCreditTransferPinBasedConfirmation(InternationalCreditTransferResponse data)
        {
            transferResponse = data;
            var args = new Bundle();
            // A null response gives null strings, which the view then skips as blank.
            args.PutString("pinOption1", data?.pinOption1);
            args.PutString("pinOption2", data?.pinOption2);
            args.PutString("pinCode", data?.pinCode);
            args.PutString("pinIvr", data?.pinIvr);
            args.PutString("pinValidity", data?.pinValidity);
            Arguments = args;
		}

		public static InternationalCreditTransferPinBasedConfirmation NewInstance(InternationalCreditTransferResponse data)
        {
            return new InternationalCreditTransferPinBasedConfirmation(data);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // No title bar, styled with the app theme.
            SetStyle(DialogFragment.StyleNoTitle, Resource.Style.AppTheme);
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var dialog = base.OnCreateDialog(savedInstanceState);
            dialog.Window.SetWindowAnimations(Resource.Style.DialogFragmentNoAnimation);
            return dialog;
        }

        public void Show(FragmentManager fragmentManager)
        {
            // Uses the fragment's own Tag, which is null until the fragment has been added with
            // one.
            base.Show(fragmentManager, Tag);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            LinearLayout rootView = (LinearLayout)inflater.Inflate(Resource.Layout.confirmation_popup_with_title, container, false);
            rootView.FindViewById<TextView>(Resource.Id.popup_title).Text = GetString(Resource.String.success);
            LinearLayout subtitleSection = rootView.FindViewById<LinearLayout>(Resource.Id.popup_subtitle_section);

			TextView separator = rootView.FindViewById<TextView>(Resource.Id.secondary_button_space);
			separator.Visibility = ViewStates.Gone;

			// An empty Bundle stands in for missing arguments, so every GetString returns null and
			// only the spacer line is added.
			Bundle args = Arguments ?? new Bundle();
			generateDescription(args.GetString("pinOption1"), args.GetString("pinOption2"), subtitleSection);
            generateSubtitleList(args.GetString("pinCode"), args.GetString("pinIvr"), args.GetString("pinValidity"), subtitleSection);

			RoundedCornersButton primaryButton = rootView.FindViewById<RoundedCornersButton>(Resource.Id.primary_button);
			primaryButton.SetOnClickListener(this);
			primaryButton.SetText(Resource.String.ok);
			primaryButton.SetCornerTypes(CornerStyle.Straight, CornerStyle.Straight, CornerStyle.Rounded, CornerStyle.Rounded);

			RoundedCornersButton secondaryButton = rootView.FindViewById<RoundedCornersButton>(Resource.Id.secondary_button);
			secondaryButton.Visibility = ViewStates.Gone;
			return rootView;
        }

        void generateDescription(string pinInfo1, string pinInfo2, LinearLayout subtitleSection)
        {
            // Example: option 1 set and option 2 blank adds two lines: option 1 and then the empty
            // spacer.
            if (!string.IsNullOrWhiteSpace(pinInfo1))
                subtitleSection.AddView(inflateDescriptionList(pinInfo1));

            if (!string.IsNullOrWhiteSpace(pinInfo2))
                subtitleSection.AddView(inflateDescriptionList(pinInfo2));

            // Always adds an empty line between the descriptions and the PIN rows.
            subtitleSection.AddView(inflateDescriptionList(""));
        }

        void generateSubtitleList(string pinCodeValue, string pinIvrValue, string pinValidityValue, LinearLayout subtitleSection)
        {
            string pinCode = GetString(Resource.String.pin_code);
            string pinIvr = GetString(Resource.String.pin_ivr);
            string pinValidity = GetString(Resource.String.pin_validity);

            // A row is added only for a value that is not blank, always in the order code, IVR,
            // validity.
            if (!string.IsNullOrWhiteSpace(pinCodeValue))
                subtitleSection.AddView(inflateSubtitleList(pinCode, pinCodeValue));

			if (!string.IsNullOrWhiteSpace(pinIvrValue))
				subtitleSection.AddView(inflateSubtitleList(pinIvr, pinIvrValue));

			if (!string.IsNullOrWhiteSpace(pinValidityValue))
				subtitleSection.AddView(inflateSubtitleList(pinValidity, pinValidityValue));
        }

        private View inflateDescriptionList(string description)
        {
			TextView textView = new TextView(Context) { Text = description, Gravity = GravityFlags.CenterHorizontal };
            Android.Graphics.Color primaryColor = Resources.GetColor(Resource.Color.colorPrimary);
            textView.SetTextColor(primaryColor);
            return textView;
        }

        private View inflateSubtitleList(string sectionTitle, string subtitle)
        {
			// Label and value are joined and parsed as HTML with the label in bold, so any markup
			// in either is also interpreted.
			TextView textView = new TextView(Context) { TextFormatted = Android.Text.Html.FromHtml("<b>" + sectionTitle + "</b> " + subtitle) };
            Android.Graphics.Color primaryColor = Resources.GetColor(Resource.Color.colorPrimary);
            textView.SetTextColor(primaryColor);
            return textView;
        }

		public void OnClick(View view)
		{
			// Only the primary button is handled; the secondary button is hidden.
			switch (view.Id)
            {
                case Resource.Id.primary_button:
                    primaryButtonHandler?.Invoke(this, (Button)view);
                    break;
            }
        }

        public InternationalCreditTransferPinBasedConfirmation SetPrimaryButtonAction(EventHandler<Button> handler)
        {
            primaryButtonHandler = handler;
            return this;
        }

        /// <summary>
        /// Implements IDialogInterface; cancelling just dismisses the dialog.
        /// </summary>
        public void Cancel()
        {
            Dismiss();
        }
    }
}
