/*
 * Shows one order's details and the activation status of each of its phone numbers, with commands
 * to cancel the order or raise a ticket. Loading reads an OrderTicketViewModel from the navigation
 * parameters and copies its number and status. It then passes itself to
 * OrderServiceManager.GetOrderStatus. After that call it scans MSISDNList for failed lines. The
 * raise-ticket button is shown only when at least one failed number was found, and those numbers
 * go to the ticket dialog. Labels and button texts come from the current language.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.Extensions;
using Selfcare.DAL.Base;
using Selfcare.PCL.XamarinUtils;

namespace Selfcare.PCL.ViewModels.B2B.Order
{
    public class OrderDetailsViewModel : B2BBaseSideMenuViewModel
    {
        #region Variables
        /// <summary>
        /// The order this page was opened for, taken from NavigationParams in DataAccessAsync.
        /// </summary>
        OrderTicketViewModel selectedOrder;
        private string _orderNumberLabelText;
        private string _serviceTypeLabelText;
        private string _orderStatusLabelText;
        private string _otherStatusLabelText;
        private string _msISDNActivationStatusLabelText;
        private string _raiseTicketButtonText;
        private string _cancelOrderButtonText;
        private string _orderNumber;
        private string _serviceType;
        private string _orderStatus;
        private string _otherStatus;
        private FastObservableCollection<MSISDNStatusViewModel> _mSISDNList;
        private List<string> _failedMSISDNList;
        private bool _isCancelOrderButtonHide;
        private bool _isRaiseTicketButtonHide;
        #endregion

        #region Constructor
        public OrderDetailsViewModel()
        {
            // Both collections are created here so that GetOrderLines can clear and scan them
            // without null checks.
            MSISDNList = new FastObservableCollection<MSISDNStatusViewModel>();
            FailedMSISDNList = new List<string>();
            CancelOrderCommand = new RelayCommand(CreateCancelOrderCommand, CanCallCancelOrderCommand);
            RaiseTicketCommand = new RelayCommand(CreateRaiseTicketCommand, CanCallRaiseTicketCommand);
            CanCallCancelOrderCommand = true;
            CanCallRaiseTicketCommand = true;
            // The raise-ticket button starts hidden and only appears once a failed line has been
            // found.
            IsRaiseTicketButtonHide = true;
        }
        #endregion

        /// <summary>
        /// Shows only the back and help buttons in the navigation bar and hides the rest.
        /// </summary>
        private void HandleNavButtons()
        {
            IsToHideBackButton = false;
            IsToHideMenuButton = true;
            IsToHideHelpButton = false;
            IsToHideChatButton = true;
            IsToHideCloseButton = true;
            IsToHideCartButton = true;
        }

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            HandleNavButtons();
            if (IsB2BOnboardingUser)
            {
                // Onboarding users who press back go to the company registration status view, with
                // the navigation stack cleared, instead of the default back target.
                BackCommand = new RelayCommand(() => NavigateTo(ViewModelLocator.CompanyRegistrationStatusView.ToString(), NavigationStackMode.CLEAR_STACK));
            }            
            LoadLabels();
        }

        protected async override Task DataAccessAsync()
        {
            await base.DataAccessAsync();
            // Precondition: the page must be opened with an OrderTicketViewModel as its navigation
            // parameter, because its fields are read straight away below.
            selectedOrder = NavigationParams as OrderTicketViewModel;
            IsToHideBackButton = false;
            IsToHideMenuButton = true;
            OrderNumber = selectedOrder.OrderNumber;
            OrderStatus = selectedOrder.OrderStatus;
            // Left empty, like OtherStatusLabelText in LoadLabels, so this row shows no text.
            OtherStatus = string.Empty;
            // The service type always shows the SIM delivery title; the order's own ServiceType
            // value is not used.
            ServiceType = _languageManager.Language.Title.SimDeliveryTitle;
            await GetOrderLines();

        }

        #region Methods
        /// <summary>
        /// Fills every caption from the active language. LoadDataAsync calls it after the nav
        /// buttons are set.
        /// </summary>
        private void LoadLabels()
        {
            OrderNumberLabelText = _languageManager.Language.Label.OrderNumberLabel;
            TitleView = _languageManager.Language.BtnLabel.TrackOrder;
            ServiceTypeLabelText = _languageManager.Language.Label.ServiceTypeLabel;
            OrderStatusLabelText = _languageManager.Language.Label.OrderStatusLabel;
            OtherStatusLabelText = string.Empty;
            MSISDNActivationStatusLabelText = _languageManager.Language.Label.MSISDNActivationStatusLabel;
            CancelOrderButtonText = _languageManager.Language.BtnLabel.CancelOrder;
            RaiseTicketButtonText = _languageManager.Language.BtnLabel.RaiseTicket;
        }
        private async Task GetOrderLines()
        {
            try
            {
                // The finally block resets IsLoading on every path, including both error paths.
                IsLoading = true;
                // The button is hidden and the failed list is cleared before each fetch, so a
                // reload neither keeps stale numbers nor adds duplicates.
                IsRaiseTicketButtonHide = true;
                FailedMSISDNList.Clear();
                await OrderServiceManager.GetOrderStatus(this, OrderNumber);
                // The scan runs only after the status call has finished, so it sees the lines that
                // call produced.
                checkForHidingRaiseTicketButton();
                // Raised explicitly so that bindings re-read the collection, even if its items
                // were changed in place rather than the property being replaced.
                this.RaisePropertyChanged(() => MSISDNList);
            }
            catch (RequestError ex)
            {
                // Both catch blocks show the exception's own message; the return still runs the
                // finally block, so loading ends either way.
                ErrorShowWarningMessage(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                ErrorShowWarningMessage(ex.Message);
                return;
            }
            finally { IsLoading = false; }

        }

        /// <summary>
        /// Collects the numbers of lines whose status is "rejected", "failed" or the Arabic failure
        /// text, ignoring case. Cancelled lines share the failure color in MSISDNStatusViewModel
        /// but are not collected here. For example, statuses "Activated", "FAILED" and "pending"
        /// add only the second line's number, and the button is shown.
        /// </summary>
        private void checkForHidingRaiseTicketButton()
        {
            foreach (MSISDNStatusViewModel item in MSISDNList)
            {
                if (string.Equals(item.MSISDNStatus, "rejected", StringComparison.OrdinalIgnoreCase)
                    || string.Equals(item.MSISDNStatus, "failed", StringComparison.OrdinalIgnoreCase)
                    || string.Equals(item.MSISDNStatus, "لم يتم التفعيل", StringComparison.OrdinalIgnoreCase))
                    FailedMSISDNList.Add(item.PhoneNumber);
            }

            // The button is hidden when no failed number was collected and shown when at least one
            // was.
            IsRaiseTicketButtonHide = !FailedMSISDNList.Any();
            // Raised again because Set only notifies on a change. This keeps the view in step even
            // when the value stays the same.
            this.RaisePropertyChanged(() => IsRaiseTicketButtonHide);
        }

        #endregion

        #region properties
        public string OrderNumberLabelText
        {
            get { return _orderNumberLabelText; }
            set { Set(() => OrderNumberLabelText, ref _orderNumberLabelText, value); }
        }

        public string ServiceTypeLabelText
        {
            get { return _serviceTypeLabelText; }
            set { Set(() => ServiceTypeLabelText, ref _serviceTypeLabelText, value); }
        }

        public string OrderStatusLabelText
        {
            get { return _orderStatusLabelText; }
            set { Set(() => OrderStatusLabelText, ref _orderStatusLabelText, value); }
        }

        public string OtherStatusLabelText
        {
            get { return _otherStatusLabelText; }
            set { Set(() => OtherStatusLabelText, ref _otherStatusLabelText, value); }
        }

        public string MSISDNActivationStatusLabelText
        {
            get { return _msISDNActivationStatusLabelText; }
            set { Set(() => MSISDNActivationStatusLabelText, ref _msISDNActivationStatusLabelText, value); }
        }

        public string RaiseTicketButtonText
        {
            get { return _raiseTicketButtonText; }
            set { Set(() => RaiseTicketButtonText, ref _raiseTicketButtonText, value); }
        }

        public string CancelOrderButtonText
        {
            get { return _cancelOrderButtonText; }
            set { Set(() => CancelOrderButtonText, ref _cancelOrderButtonText, value); }
        }

        public string OrderNumber
        {
            get { return _orderNumber; }
            set { Set(() => OrderNumber, ref _orderNumber, value); }
        }

        public string ServiceType
        {
            get { return _serviceType; }
            set { Set(() => ServiceType, ref _serviceType, value); }
        }

        public string OrderStatus
        {
            get { return _orderStatus; }
            set { Set(() => OrderStatus, ref _orderStatus, value); }
        }

        public string OtherStatus
        {
            get { return _otherStatus; }
            set { Set(() => OtherStatus, ref _otherStatus, value); }
        }

        public FastObservableCollection<MSISDNStatusViewModel> MSISDNList
        {
            get { return _mSISDNList; }
            set { Set(() => MSISDNList, ref _mSISDNList, value); }
        }

        /// <summary>
        /// A plain List with no change notifications for added items. It is read whole when the
        /// ticket dialog opens.
        /// </summary>
        public List<string> FailedMSISDNList
        {
            get { return _failedMSISDNList; }
            set { Set(() => FailedMSISDNList, ref _failedMSISDNList, value); }
        }

        public bool IsCancelOrderButtonHide
        {
            get { return _isCancelOrderButtonHide; }
            set { Set(() => IsCancelOrderButtonHide, ref _isCancelOrderButtonHide, value); }
        }

        public bool IsRaiseTicketButtonHide
        {
            get { return _isRaiseTicketButtonHide; }
            set { Set(() => IsRaiseTicketButtonHide, ref _isRaiseTicketButtonHide, value); }
        }

        #endregion
        #region commandHandlers
        /// <summary>
        /// Cleared while a cancel request is running and set back in the finally block.
        /// </summary>
        private bool CanCallCancelOrderCommand { get; set; }
        public RelayCommand CancelOrderCommand { get; private set; }

        /// <summary>
        /// Being async void, it must catch its own errors. Any failure shows the generic
        /// SomethingWentWrong text rather than the exception message.
        /// </summary>
        private async void CreateCancelOrderCommand()
        {
            try
            {
                CanCallCancelOrderCommand = false;
                IsBusy = true;
                await OrderServiceManager.CancelOrder(OrderNumber);
            }
            catch (Exception )
            {
                IsBusy = false;
                ErrorShowWarningMessage(_languageManager.Language.Error.SomethingWentWrong);
            }
            finally
            {
                // Runs on success and on failure, so the command is re-enabled and the busy state
                // cleared either way.
                CanCallCancelOrderCommand = true;
                IsBusy = false;
            }
        }

        private bool CanCallRaiseTicketCommand { get; set; }
        public RelayCommand RaiseTicketCommand { get; private set; }

        /// <summary>
        /// Passes the order number and the failed numbers collected by
        /// checkForHidingRaiseTicketButton to the ticket dialog.
        /// </summary>
        private void CreateRaiseTicketCommand()
        {
            CanCallRaiseTicketCommand = false;
            djv.ShowRaiseATicketDialog(OrderNumber, FailedMSISDNList);
            CanCallRaiseTicketCommand = true;
        }

        #endregion
    }
}
