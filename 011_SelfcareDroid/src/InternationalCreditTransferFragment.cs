/*
 * Screen for sending credit to an international number. On creation it fetches the balance of the
 * active user's selected number. When the destination field loses focus with a valid number, it
 * looks up that destination's country, operator and offers, and this resets any chosen offer.
 * Picking an offer enables Proceed, which asks for a PIN and then submits sender, destination,
 * offer, PIN and message text. Each request shows the shared loading overlay, each callback
 * dismisses it, and failures show an error dialog.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Selfcare.BL.EntityManagers;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Delegates;
using Selfcare.DAL.Models;
using Selfcare.Droid.Components;
using Selfcare.Utils;
using System;
using Fragment = AndroidX.Fragment.App.Fragment;
using Selfcare.BL.EntityManager;

namespace Selfcare.Droid
{
    public class InternationalCreditTransferFragment : Fragment, View.IOnFocusChangeListener, ITitledFragment
    {
        RoundedCornersEditText phoneNumber;
        TextView creditOfferSpinner;
        /// <summary>
        /// Product identifier of the chosen offer. It is null until an offer is picked and reset to
        /// null when new destination info arrives. It is also parsed as a double for the analytics
        /// amount.
        /// </summary>
        string creditOfferProduct;
        RoundedCornersButton proceedButton;
        LinearLayout countryAndOperatorSection;
        TextView countryValue;
        TextView operatorValue;
        TextView creditAvailable;
        RoundedCornersEditText shortMessage;
        /// <summary>
        /// The active user's selected number at view creation; it is the transfer's sender and the
        /// source of the prepaid check.
        /// </summary>
        UserRegisteredNumber selectedNumber;
        /// <summary>
        /// Last successful destination lookup; onCreditClicked opens the offer dialog only when
        /// this and its destination currency are set.
        /// </summary>
        InternationalCreditDestinationResponse destinationMsisdnResponse;

        /// <summary>
        /// One overlay shared by every request on this screen, created on first use.
        /// </summary>
        LoadingOverlay loadingOverlay;
        public int Title => Resource.String.international_credit_transfer;

        public static InternationalCreditTransferFragment NewInstance()
        {
            return new InternationalCreditTransferFragment();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View rootView = inflater.Inflate(Resource.Layout.fragment_international_credit_transfer, container, false);
            TextView selectedMsisdn = rootView.FindViewById<TextView>(Resource.Id.selected_msisdn);
            creditAvailable = rootView.FindViewById<TextView>(Resource.Id.credit_available);

			// With no active user, no number is shown, no balance is requested and selectedNumber
			// stays null.
			if (Selfcare.BL.EntityManager.UserManager.Instance.HasActiveUser)
			{
                selectedNumber = UserManager.Instance.ActiveUser.GetSelectedNumber();
                selectedMsisdn.Text = selectedNumber.Msisdn;
				verifyNumberSubscription();
			}

			phoneNumber = rootView.FindViewById<RoundedCornersEditText>(Resource.Id.phone_number);
			phoneNumber.OnFocusChangeListener = this;

			countryAndOperatorSection = rootView.FindViewById<LinearLayout>(Resource.Id.country_operator_section);
			countryAndOperatorSection.Visibility = ViewStates.Gone;
			countryValue = rootView.FindViewById<TextView>(Resource.Id.country_value);
			operatorValue = rootView.FindViewById<TextView>(Resource.Id.operator_value);

			shortMessage = rootView.FindViewById<RoundedCornersEditText>(Resource.Id.short_message);
			// Invisible still takes layout space, and its text is still passed to the transfer
			// call.
			shortMessage.Visibility = ViewStates.Invisible;

			creditOfferSpinner = rootView.FindViewById<TextView>(Resource.Id.destination_spinner);
			creditOfferSpinner.Text = GetString(Resource.String.credit_offer);
			creditOfferSpinner.Click += delegate
			{
				onCreditClicked();
			};

			proceedButton = rootView.FindViewById<RoundedCornersButton>(Resource.Id.credit_transfer_proceed_button);
			proceedButton.Click += onProceedClicked;
			// Proceed starts dimmed and disabled until an offer is chosen.
			proceedButton.Alpha = 0.6f;
			proceedButton.Enabled = false;

			// Top padding equals the theme's action bar height, so content starts below a bar of
			// that size; if the attribute does not resolve, the padding is 0.
			TypedValue tv = new TypedValue();
			int actionBarHeight = 0;
			if (Activity.Theme.ResolveAttribute(Resource.Attribute.actionBarSize, tv, true))
			{
				actionBarHeight = TypedValue.ComplexToDimensionPixelSize(tv.Data, Resources.DisplayMetrics);
			}
			rootView.SetPadding(0, actionBarHeight, 0, 0);

			return rootView;
		}

        /// <summary>
        /// Unlike the other requests, this one shows the overlay before starting, so both callbacks
        /// find it ready to dismiss.
        /// </summary>
        void verifyNumberSubscription()
        {
			loadingOverlay = new LoadingOverlay();
			loadingOverlay.Show(ChildFragmentManager);
			UserRegisteredNumber registeredNumber = UserManager.Instance.ActiveUser.GetSelectedNumber();
            PaymentManager.GetNumberDetails(registeredNumber.Msisdn, registeredNumber.AccountNo,
                new RequestHandler<GetNumberDetailsResponse>(onGetNumberDetailsSuccess, onGetNumberDetailsFailure));
		}

		void onGetNumberDetailsSuccess(GetNumberDetailsResponse response)
		{
            // Prepaid and Prime numbers show the remaining balance; every other type shows the
            // total amount.
            bool isPrepaidNumber = selectedNumber.SubscriptionType == BL.Enum.SubscriptionType.PREPAID || selectedNumber.SubscriptionType == BL.Enum.SubscriptionType.Prime;
            creditAvailable.Text = GetString(Resource.String.dataAvailable, isPrepaidNumber ? response.data.balance : response.data.totalAmount);
			loadingOverlay.Dismiss();
		}

		void onGetNumberDetailsFailure(RequestError error)
		{
			loadingOverlay.Dismiss();
			ErrorDialogFragment.NewInstance(error.Message).Show(ChildFragmentManager);
		}

		void onProceedClicked(object sender, EventArgs e)
        {
			((InternationalCreditTransferActivity)Activity).myClevertapService?.PushViewEventWithProperties(CleverTapConstants.ButtonActionName.INTL_CREDIT_TRANSFER_PROCEED_BTN);

			// The transfer is submitted only from the PIN dialog's callback, getPinCode.
			PinCodeFragment.NewInstance(getPinCode).Show(ChildFragmentManager);
        }

        /// <summary>
        /// The request is started before the overlay is shown; its callback runs on a later turn of
        /// the UI loop, after Show.
        /// </summary>
        void getPinCode(string pinCode)
        {
            ServiceManager.InternationalCreditTransfer(selectedNumber.Msisdn, phoneNumber.Text, creditOfferProduct, pinCode, shortMessage.Text, new RequestHandler<InternationalCreditTransferResponse>(onInternationalCreditTransferSuccess, onCreditTransferFailure));

            if (loadingOverlay == null)
                loadingOverlay = new LoadingOverlay();

            loadingOverlay.Show(ChildFragmentManager);
		}

        void onInternationalCreditTransferSuccess(InternationalCreditTransferResponse response)
        {
            loadingOverlay.Dismiss();
            ((InternationalCreditTransferActivity)Activity).myClevertapService?.PushViewEventWithCreditTranferDataGiftingProperties(CleverTapConstants.ActionEventName.ICT, double.Parse(creditOfferProduct), CleverTapConstants.SuccessName.SUCCESS, GetString(Resource.String.success_message));

			((InternationalCreditTransferActivity)Activity).myClevertapService?.PushViewEventWithProperties(CleverTapConstants.SuccessName.INTL_CREDIT_TRANSFER_SUCCESS);
			// PIN-based responses get the dialog that lists the response's PIN fields; the rest
			// get a plain success message.
			if (response.pinBased)
			{
                InternationalCreditTransferPinBasedConfirmation 
                .NewInstance(response)
                .SetPrimaryButtonAction((dialog, which) =>
                {
                    ((IDialogInterface)dialog).Dismiss();
                })
                .Show(ChildFragmentManager);
            }
            else
			{
				ConfirmationDialogFragment.NewInstance(Resource.String.success, Resource.String.success_message, ConfirmationDialogFragment.ButtonConfiguration.Ok, null)
					.SetPrimaryButtonAction((dialog, which) =>
					{
						((IDialogInterface)dialog).Dismiss();
					})
					.Show(ChildFragmentManager);
			}
		}

		void onCreditTransferFailure(RequestError error)
		{
			((InternationalCreditTransferActivity)Activity).myClevertapService?.PushViewEventWithCreditTranferDataGiftingProperties(CleverTapConstants.ActionEventName.ICT, double.Parse(creditOfferProduct), CleverTapConstants.FailureName.FAILURE,"");
			((InternationalCreditTransferActivity)Activity).myClevertapService?.PushViewEventWithProperties(CleverTapConstants.FailureName.INTL_CREDIT_TRANSFER_FAILED);
			loadingOverlay.Dismiss();
			ErrorDialogFragment.NewInstance(error.Message).Show(ChildFragmentManager);
		}

		/// <summary>
		/// Called by the offer dialog with the product identifier and its display text; picking any
		/// offer enables Proceed.
		/// </summary>
		void onCreditSelectedCallback(string selectedOption, string presentationText)
        {
            creditOfferSpinner.Text = presentationText;
            creditOfferProduct = selectedOption;
            proceedButton.Enabled = true;
            proceedButton.Alpha = 1f;
        }

        void onCreditClicked()
        {
            creditOfferSpinner.RequestFocus();
            // A tap before a successful lookup, or when the response has no destination currency,
            // does nothing.
            if (destinationMsisdnResponse != null && destinationMsisdnResponse.destinationCurrency != null)
            {
				string destinationCurrrency = destinationMsisdnResponse.destinationCurrency;
				string localInfoCurrency = destinationMsisdnResponse.localInfoCurrency;
				InternationalCreditOffersDialog.NewInstance(onCreditSelectedCallback, destinationMsisdnResponse.productsList, destinationCurrrency, localInfoCurrency).Show(ChildFragmentManager);
			}
        }

        /// <summary>
        /// Reuses the shared overlay and creates it only if no earlier request did.
        /// </summary>
        void setLoadingOverlay()
        {
            if (loadingOverlay == null)
                loadingOverlay = new LoadingOverlay();

            loadingOverlay.Show(ChildFragmentManager);
        }


        void getDestinationCountryInfo(string destinationMsisdn)
        {
            // Same start-then-show order as getPinCode.
            ServiceManager.GetInternationalCreditTransferProducts(destinationMsisdn, new RequestHandler<InternationalCreditDestinationResponse>(onGetProductsSuccess, onGetProductsFailure));
            setLoadingOverlay();
        }

        void onGetProductsSuccess(InternationalCreditDestinationResponse response)
        {
            // A null response still dismisses the overlay but leaves the previous destination and
            // offer state unchanged.
            if(response != null)
            {
                countryAndOperatorSection.Visibility = ViewStates.Visible;
				countryValue.Text = response.country;
                operatorValue.Text = response.operatorName;

                destinationMsisdnResponse = response;

                // A new destination makes the chosen offer invalid: it is cleared, and Proceed
                // stays disabled until one is picked from the new list.
                creditOfferProduct = null;
                creditOfferSpinner.Text = GetString(Resource.String.credit_offer);
                proceedButton.Alpha = 0.6f;
                proceedButton.Enabled = false;
            }
            loadingOverlay.Dismiss();
        }

		void onGetProductsFailure(RequestError error)
		{
			loadingOverlay.Dismiss();
			ErrorDialogFragment.NewInstance(error.Message).Show(ChildFragmentManager);
			// The old destination is forgotten, so its offers cannot be picked for a number that
			// failed lookup.
			destinationMsisdnResponse = null;
			proceedButton.Alpha = 0.6f;
            proceedButton.Enabled = false;
		}

        public void OnFocusChange(View view, bool hasFocus)
        {
            // The lookup runs only when the destination field loses focus, not on each keystroke.
            if (!hasFocus && view.Id == phoneNumber.Id)
            {
                // Validation ignores plus signs, but the raw text, including any plus, is sent to
                // the lookup: text starting with + is checked without it and sent as typed.
                if(ValidateFields.ICTPhoneIsValid(phoneNumber.Text.Replace("+", "")))
				    getDestinationCountryInfo(phoneNumber.Text);
                else
                    phoneNumber.showError(Resource.String.enter_valid_local_number);
			}
        }
    }
}
