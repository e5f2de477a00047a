/*
 * Backs a screen of direct-debit and bill-by-email settings. LoadDataAsync fills the label
 * properties from _languageManager and, when a user is active, GetBillAttributes reads the e-bill
 * flag and email of the selected number from Matrixx20BillingManager. SetBillAttribute writes
 * IsEbillEnabled and UserEnteredEmaildId back for that number's account. The two commands call no
 * service themselves: they send MessengerKeys strings through the default Messenger, each used as
 * both message and token, so whatever registered for that token does the navigation or e-bill
 * change. The three async methods catch their own exceptions, and IsLoading is raised around the
 * remote calls.
 */
using System;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.EntityManager;
using System.Threading.Tasks;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.Utils;
namespace Selfcare.PCL.ViewModels.AfterSales
{

    public class ASUpdateEmailViewModel : BaseViewModel
    {
        #region private instance members

        /// <summary>
        /// Backing fields for the bindable properties below; MvvmLight's Set stores a new value and
        /// raises PropertyChanged only when it differs from the old one.
        /// </summary>
        private string _directTitle;
        private string _directDebitDescription;
        private string _receiveInvoiceTitle;
        private string _currentEmailTitle;
        private string _manageTitle;
        private string _changeTitle;
        private string _updateTitle;
        private bool _isEbillEnabled;
        /// <summary>
        /// Email as last read from the server; GetBillAttributes sets it and nothing in this class
        /// sends it back.
        /// </summary>
        private string _currentEmailId;
        /// <summary>
        /// Editable copy of the email, seeded from the server value and sent by SetBillAttribute as
        /// EmailAddress.
        /// </summary>
        private string _userEnteredEmaildId;
        private string _invalidEmailErroMsg;

        #endregion

        #region public instance properties

        public string DirectDebitTitle
        {
            get
            {
                return _directTitle;
            }
            set
            {
                Set(() => DirectDebitTitle, ref _directTitle, value);
            }
        }
        public string DirectDebitDescription
        {
            get
            {
                return _directDebitDescription;
            }
            set
            {
                Set(() => DirectDebitDescription, ref _directDebitDescription, value);
            }
        }
        public string ReceiveInvoiceTitle
        {
            get
            {
                return _receiveInvoiceTitle;
            }
            set
            {
                Set(() => ReceiveInvoiceTitle, ref _receiveInvoiceTitle, value);
            }
        }
        public string CurrentEmailTitle
        {
            get
            {
                return _currentEmailTitle;
            }
            set
            {
                Set(() => CurrentEmailTitle, ref _currentEmailTitle, value);
            }
        }
        public string ManageTitle
        {
            get
            {
                return _manageTitle;
            }
            set
            {
                Set(() => ManageTitle, ref _manageTitle, value);
            }
        }
        public string ChangeTitle
        {
            get
            {
                return _changeTitle;
            }
            set
            {
                Set(() => ChangeTitle, ref _changeTitle, value);
            }
        }
        public string UpdateTitle
        {
            get
            {
                return _updateTitle;
            }
            set
            {
                Set(() => UpdateTitle, ref _updateTitle, value);
            }
        }
        /// <summary>
        /// Read from the server in GetBillAttributes and sent as EBill in SetBillAttribute;
        /// EbillCommand can only turn it off locally, never on.
        /// </summary>
        public bool IsEbillEnabled
        {
            get
            {
                return _isEbillEnabled;
            }
            set
            {
                Set(() => IsEbillEnabled, ref _isEbillEnabled, value);
            }
        }
        public string CurrentEmailId
        {
            get
            {
                return _currentEmailId;
            }
            set
            {
                Set(() => CurrentEmailId, ref _currentEmailId, value);
            }
        }
        public string UserEnteredEmaildId
        {
            get
            {
                return _userEnteredEmaildId;
            }
            set
            {
                Set(() => UserEnteredEmaildId, ref _userEnteredEmaildId, value);
            }
        }
        public string InvalidEmailErroMsg
        {
            get
            {
                return _invalidEmailErroMsg;
            }
            set
            {
                Set(() => InvalidEmailErroMsg, ref _invalidEmailErroMsg, value);
            }
        }
        /// <summary>
        /// Exposed for binding; only the constructor assigns it, since the setter is private.
        /// </summary>
        public RelayCommand UpdateCommand { get; private set; }
        private RelayCommand CreateUpdateCommand()
        {
            return new RelayCommand(() =>
            {
                // The same string is passed as message and as token, so only recipients registered
                // with the DirectDebitNavigate token receive it.
                Messenger.Default.Send(MessengerKeys.DirectDebitNavigate, MessengerKeys.DirectDebitNavigate);
            });
        }
        public RelayCommand EbillCommand { get; private set; }
        /// <summary>
        /// Logs the click when the analytics service is present, then branches on the current flag:
        /// with e-bill off it only asks a listener to start enabling it; with e-bill on it clears
        /// the flag and announces the disable. Any exception, including one from the logging call,
        /// ends the command silently, and then no message is sent.
        /// </summary>
        private RelayCommand CreateEbillCommand()
        {
            return new RelayCommand(() =>
            {
                try
                {
                    _clevertapService?.PushClickEventWithProperties(Selfcare.Utils.CleverTapConstants.ButtonActionName.RECEIVE_BILL_BY_EMAIL_BTN);
                    if (!IsEbillEnabled)
                    {
                        Messenger.Default.Send(MessengerKeys.EBillUpdate, MessengerKeys.EBillUpdate);
                    }
                    else
                    {
                        // Cleared before the message goes out, so a receiver that calls
                        // SetBillAttribute in response sends EBill as false.
                        IsEbillEnabled = false;
                        Messenger.Default.Send(MessengerKeys.EBillDisable, MessengerKeys.EBillDisable);
                    }
                }
                catch (Exception)
                {
                }
            });
        }

        #endregion

        #region public instance constructors

        /// <summary>
        /// Both commands are created once here and exist before LoadDataAsync runs.
        /// </summary>
        public ASUpdateEmailViewModel()
        {
            try
            {
                UpdateCommand = CreateUpdateCommand();
                EbillCommand = CreateEbillCommand();
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region public instance methods    

        /// <summary>
        /// Labels are set first from the current language, so they are filled even when no user is
        /// active; IsLoading is raised only around the server read.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            try
            {
                DirectDebitTitle = _languageManager.Language.Label.DirectDebitTitle;
                DirectDebitDescription = _languageManager.Language.Label.DirectDebitDesc;
                ReceiveInvoiceTitle = _languageManager.Language.Label.ReceiveInvoiceTitle;
                CurrentEmailTitle = _languageManager.Language.Label.CurrentEmailTitle;
                ManageTitle = _languageManager.Language.BtnLabel.Manage;
                ChangeTitle = _languageManager.Language.BtnLabel.Change;
                UpdateTitle = _languageManager.Language.BtnLabel.Update;
                InvalidEmailErroMsg = _languageManager.Language.Error.ValidationInvalidEmail;
                await base.LoadDataAsync();
                IsLoading = true;
                // Without an active user no request is made, and the e-bill flag and emails keep
                // whatever values they already had.
                if (UserManager.Instance.HasActiveUser)
                {
                    await GetBillAttributes();
                }
                IsLoading = false;

            }
            catch (Exception)
            {
            }


        }
        /// <summary>
        /// Reads the selected number's bill settings by MSISDN. A failed response shows a retry
        /// message but does not stop the method: Result is still checked, and a null Result resets
        /// the flag to false and both emails to empty. On an exception only IsEbillEnabled and
        /// CurrentEmailId are reset; UserEnteredEmaildId keeps its previous value.
        /// </summary>
        public async Task GetBillAttributes()
        {
            try
            {
                var user = UserManager.Instance.ActiveUser;
                Matrixx20Response<Matrixx20GetBillTypeAttributesResponse> response = await Matrixx20BillingManager.Instance.Matrixx20GetBillTypeAttributes(user.GetSelectedNumber().Msisdn);
                if (!response.HasSuccess)
                {
                    ShowRetryMessage(response.ErrorMessage);
                }

                if (response.Result != null)
                {

                    IsEbillEnabled = response.Result.EBill;
                    CurrentEmailId = response.Result.Email;
                    // Seeds the editable email with the stored one, so an unchanged form sends
                    // back the same address.
                    UserEnteredEmaildId = response.Result.Email;

                }
                else
                {
                    IsEbillEnabled = false;
                    CurrentEmailId = string.Empty;
                    UserEnteredEmaildId = string.Empty;
                }

            }
            catch (Exception)
            {
                IsEbillEnabled = false;
                CurrentEmailId = string.Empty;
            }


        }
        /// <summary>
        /// Writes the current flag and typed email for the selected number: AccountNumber goes into
        /// the request body and the MSISDN is passed as the call key. A false Result shows a retry
        /// message with the response's ErrorMessage. Exceptions clear IsLoading and show their own
        /// message.
        /// </summary>
        public async Task SetBillAttribute()
        {
            try
            {
                IsLoading = true;
                var user = UserManager.Instance.ActiveUser;
                Matrixx20SetBillAttributesRequest requestModel = new Matrixx20SetBillAttributesRequest();
                requestModel.AccountNumber = user.GetSelectedNumber().AccountNo;
                requestModel.EBill = IsEbillEnabled;
                requestModel.EmailAddress = UserEnteredEmaildId;
                Matrixx20Response<bool> response = await Matrixx20BillingManager.Instance.Matrixx20SetBillAttributes(user.GetSelectedNumber().Msisdn, requestModel);
                if (!response.HasSuccess)
                {
                    ShowRetryMessage(response.ErrorMessage);

                }
                if (response.Result)
                {
                    var message = _languageManager.Language.Msg.EbillUpdateMesg;
                }
                else
                {
                    ShowRetryMessage(response.ErrorMessage);
                }

                // Reached only when no exception is thrown. After an exception, the catch below
                // clears IsLoading.
                IsLoading = false;

            }
            catch (Exception ex)
            {
                IsLoading = false;
                ShowRetryMessage(ex.Message);
            }
        }
        #endregion
        #region internal types
        /// <summary>
        /// String keys shared with message receivers; each value equals its constant's name.
        /// </summary>
        public static class MessengerKeys
        {
            public const string EBillUpdate = "EBillUpdate";
            public const string EBillDisable = "EBillDisable";
            public const string DirectDebitNavigate = "DirectDebitNavigate";

        }
        #endregion
    }
}
