using System;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Selfcare.BL.EntityManager;
using Selfcare.BL.EntityManagers;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.Droid.Components;
using Selfcare.Utils;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace Selfcare.Droid
{
    /// <summary>
    /// Local credit transfer: the selected number sends an amount of its credit to another local
    /// number, typed or picked from the contacts, after the transfer PIN is entered.
    /// </summary>
    public class CreditTransferFragment : Fragment, ITitledFragment
    {
        /// <summary>
        /// Request code of the contact permission (answered in LocalCreditTransferActivity) and of
        /// the contact picker.
        /// </summary>
        public const int CONTACTS_PERMISSION_REQUEST = 3001;
        const int PICK_CONTACT_REQUEST = 3002;

        TextView selectedMsisdn;
        TextView creditAvailable;
        RoundedCornersEditText phoneNumber;
        RoundedCornersEditText amount;
        RoundedCornersButton transferButton;
        UserRegisteredNumber selectedNumber;
        LoadingOverlay loadingOverlay;

        public int Title => Resource.String.local_credit_transfer;

        public static CreditTransferFragment NewInstance()
        {
            return new CreditTransferFragment();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.fragment_credit_transfer, container, false);
            selectedMsisdn = rootView.FindViewById<TextView>(Resource.Id.credit_transfer_selected_msisdn);
            creditAvailable = rootView.FindViewById<TextView>(Resource.Id.credit_transfer_balance);
            phoneNumber = rootView.FindViewById<RoundedCornersEditText>(Resource.Id.credit_transfer_phone_number);
            amount = rootView.FindViewById<RoundedCornersEditText>(Resource.Id.credit_transfer_amount);
            transferButton = rootView.FindViewById<RoundedCornersButton>(Resource.Id.credit_transfer_button);
            rootView.FindViewById<ImageView>(Resource.Id.credit_transfer_contacts_button).Click += OnContactsClicked;
            transferButton.Click += OnTransferClicked;
            loadingOverlay = LoadingOverlay.NewInstance();

            if (UserManager.Instance.HasActiveUser)
            {
                selectedNumber = UserManager.Instance.ActiveUser.GetSelectedNumber();
                selectedMsisdn.Text = selectedNumber.Msisdn;
                loadingOverlay.Show(ChildFragmentManager, false);
                PaymentManager.GetNumberDetails(selectedNumber.Msisdn, selectedNumber.AccountNo,
                    new RequestHandler<GetNumberDetailsResponse>(OnGetNumberDetailsSuccess, OnRequestFailure));
            }
            return rootView;
        }

        void OnGetNumberDetailsSuccess(GetNumberDetailsResponse response)
        {
            loadingOverlay.Dismiss();
            creditAvailable.Text = GetString(Resource.String.dataAvailable, response.data.balance);
        }

        void OnRequestFailure(RequestError error)
        {
            loadingOverlay.Dismiss();
            ErrorDialogFragment.NewInstance(error.Message).Show(ChildFragmentManager);
        }

        /// <summary>
        /// The picker opens at once when contacts may be read; otherwise the permission is asked
        /// and the activity opens the picker when it is granted.
        /// </summary>
        void OnContactsClicked(object sender, EventArgs e)
        {
            if (ContextCompat.CheckSelfPermission(Activity, Manifest.Permission.ReadContacts) == (int)Permission.Granted)
                OpenContactPicker();
            else
                ActivityCompat.RequestPermissions(Activity, new[] { Manifest.Permission.ReadContacts }, CONTACTS_PERMISSION_REQUEST);
        }

        public void OpenContactPicker()
        {
            var intent = new Intent(Intent.ActionPick).SetType("vnd.android.cursor.dir/phone_v2");
            StartActivityForResult(intent, PICK_CONTACT_REQUEST);
        }

        /// <summary>
        /// The picked contact comes back as a tel: address; anything else leaves the field as it
        /// was.
        /// </summary>
        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            var picked = data?.Data;
            if (requestCode == PICK_CONTACT_REQUEST && resultCode == (int)Result.Ok && picked?.Scheme == "tel")
                phoneNumber.Text = picked.ToString().Substring("tel:".Length).Replace(" ", "");
        }

        void OnTransferClicked(object sender, EventArgs e)
        {
            if (!ValidateFields.MandatoryPhoneIsValid(phoneNumber.Text))
            {
                ErrorDialogFragment.NewInstance(Resource.String.enter_valid_local_number).Show(ChildFragmentManager);
                return;
            }
            if (!double.TryParse(amount.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var value) || value <= 0)
            {
                ErrorDialogFragment.NewInstance(Resource.String.enter_valid_amount).Show(ChildFragmentManager);
                return;
            }
            PinCodeFragment.NewInstance(Transfer).Show(ChildFragmentManager);
        }

        void Transfer(string pinCode)
        {
            loadingOverlay.Show(ChildFragmentManager, false);
            ServiceManager.LocalCreditTransfer(selectedNumber.Msisdn, phoneNumber.Text, pinCode, "", amount.Text.Trim(),
                new RequestHandler<LocalCreditTransferResponse>(OnTransferSuccess, OnRequestFailure));
        }

        void OnTransferSuccess(LocalCreditTransferResponse response)
        {
            loadingOverlay.Dismiss();
            amount.Text = "";
            ConfirmationDialogFragment.NewInstance(Resource.String.success, Resource.String.success_message, ConfirmationDialogFragment.ButtonConfiguration.Ok)
                .Show(ChildFragmentManager);
        }
    }
}
