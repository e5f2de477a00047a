/*
 * Drives a screen that lists the order history for one phone number. LoadDataAsync resolves the
 * number to track, builds the title labels, then starts getOrdersList, which sends a request
 * through Matrixx20PlanManager and fills OrdersList. The number comes from
 * Globals.DigitalTrackOrderSearchedNumber when it is set, otherwise from the active user's
 * selected number, and is written back to that global. Whether the request searches by FDN or
 * MSISDN, and whether it carries an OTP, depends on Globals.IsTrackOrderBeloreLogin and the active
 * user. Views learn of changes through bindable properties and Messenger messages keyed by
 * MessengerKeys.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.DAL.Models.CXResponseModels;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.Utils;
using GalaSoft.MvvmLight.Messaging;

namespace Selfcare.PCL.DigitalCRM
{
    public class DigitalTrackOrderListViewModel : BaseSideMenuViewModel
    {
        /// <summary>
        /// Tokens passed to Messenger.Default; only recipients registered with the same token
        /// receive the boolean messages sent here.
        /// </summary>
        public static class MessengerKeys
        {
            public const string SetupTabs = "DigitalTicketsListSetupTabs";
            public const string UpdateOrders = "DigitalOrdersListUpdated";
            public const string ShowFilterView = "ShowFilterView";
        }
        #region Properties
        private string _orderOfLabel;
        public string OrderOfLabel
        {
            get => _orderOfLabel;
            set
            {
                Set(() => OrderOfLabel, ref _orderOfLabel, value);
            }
        }

        private string _trackMSISDN;
        public string TrackMSISDN
        {
            get => _trackMSISDN;
            set
            {
                Set(() => TrackMSISDN, ref _trackMSISDN, value);
            }
        }

        private string _otpText;
        public string OTPText
        {
            get => _otpText;
            set
            {
                Set(() => OTPText, ref _otpText, value);
            }
        }

        private FastObservableCollection<RetrieveTicketHistoryResponseModel> _ordersList;
        public FastObservableCollection<RetrieveTicketHistoryResponseModel> OrdersList
        {
            get => _ordersList;
            set
            {
                Set(() => OrdersList, ref _ordersList, value);
            }
        }

        private bool _showOrderList;
        public bool ShowOrderList
        {
            get => _showOrderList;
            set
            {
                Set(() => ShowOrderList, ref _showOrderList, value);
            }
        }
        private bool _isToShowSearch;
        public bool IsToShowSearch
        {
            get => _isToShowSearch;
            set
            {
                Set(() => IsToShowSearch, ref _isToShowSearch, value);
            }
        }

        #endregion

        #region Commands
        /// <summary>
        /// Sends only a true flag on the ShowFilterView token; showing the filter is left to
        /// whichever recipient handles that token.
        /// </summary>
        public RelayCommand SearchFilterCommand { get; private set; }
        private RelayCommand CreateSearchFilterCommand()
        {
            return new RelayCommand(() =>
            {
                Messenger.Default.Send(true, MessengerKeys.ShowFilterView);
            });
        }


        /// <summary>
        /// OK action for both the empty-list dialog and the error dialog; it passes the view name
        /// "DigitalTrackOrderQuickView" to MultipleGoBack.
        /// </summary>
        public RelayCommand EmptyOrdersOkCommand { get; private set; }
        private RelayCommand CreateEmptyOrdersOkCommand()
        {
            return new RelayCommand(async () =>
            {
                _navigationService.MultipleGoBack("DigitalTrackOrderQuickView");
            });
        }
        #endregion

        #region Ctor
        /// <summary>
        /// Commands are built once here, so bindings always see the same instances.
        /// </summary>
        public DigitalTrackOrderListViewModel()
        {
            SearchFilterCommand = CreateSearchFilterCommand();
            ReloadOrderList = CreateReloadOrderList();
            EmptyOrdersOkCommand = CreateEmptyOrdersOkCommand();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// LoadLabels must run before getOrdersList, because the request reads TrackMSISDN.
        /// getOrdersList is async void and is not awaited, so this task finishes before the orders
        /// arrive; progress is shown through IsLoading instead.
        /// </summary>
        public async override Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            LoadLabels();
            getOrdersList();
        }

        public void LoadLabels()
        {
            TitleView = _languageManager.Language.BtnLabel.TrackOrder ;
            // A number already stored in the global wins over the active user's selected number.
            // Writing it back keeps later reloads on the same number.
            string num = string.IsNullOrEmpty(Globals.DigitalTrackOrderSearchedNumber) ? UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn.ToString() : Globals.DigitalTrackOrderSearchedNumber;
            Globals.DigitalTrackOrderSearchedNumber = num;
            TrackMSISDN = num;
            OrderOfLabel = _languageManager.Language.Title.digital_order_of + " " + TrackMSISDN;
        }
        
        public async void getOrdersList()
        {
            IsLoading = true;
            DigitalTrackOrdersListRequst req = null;
            string searchCriteria = "MSISDN";
            // Logged-in path: LTE digital prepaid users search with "FDN" and the tracked number
            // in the FDN field. All other users search with "MSISDN".
            if (!Globals.IsTrackOrderBeloreLogin)
            {
                searchCriteria = UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid ? "FDN" : "MSISDN";
                req = UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid ?
                    new DigitalTrackOrdersListRequst { SearchCriteria = searchCriteria, FDN = TrackMSISDN }
                    : new DigitalTrackOrdersListRequst { SearchCriteria = searchCriteria, MSISDN = TrackMSISDN };
            }
            else
            {
                // Before-login path: it keeps the default "MSISDN" criterion and adds the OTP the
                // user entered. It also removes the view named ESimVerifyOTPView from the
                // navigation stack.
                _navigationService.RemoveViewFromStack("ESimVerifyOTPView");
                req = new DigitalTrackOrdersListRequst { SearchCriteria = searchCriteria, MSISDN = TrackMSISDN, OTP = OTPText };
            }
            var responeList = await Matrixx20PlanManager.Instance.DigitalRetrieveTicketHistory(req);
            // The search option is shown only when there is no active user.
            IsToShowSearch = UserManager.Instance.HasActiveUser ? false : true;
            // IsLoading is cleared before the result is checked, so it is cleared on both the
            // success branch and the failure branch.
            IsLoading = false;
            if (responeList.HasSuccess)
            {
                // Items are copied into a new collection, which is then assigned as a whole. The
                // OrdersList setter therefore raises one change notification rather than one for
                // each item.
                FastObservableCollection<RetrieveTicketHistoryResponseModel> _tempOrdersListList = new FastObservableCollection<RetrieveTicketHistoryResponseModel>();
                foreach (var item in responeList.Result)
                {
                    _tempOrdersListList.Add(item);
                }
                OrdersList = _tempOrdersListList;
                // A non-empty list is shown and announced on UpdateOrders. A successful but empty
                // result opens the no-orders dialog instead.
                if (OrdersList.Count != 0)
                {
                    ShowOrderList = true;
                    Messenger.Default.Send(true, MessengerKeys.UpdateOrders);
                }
                else
                {
                    djv.ShowGenericConfirmationDialog("ic_digital_no_orders_list",
                        _languageManager.Language.Title.digital_no_orders_list, ""
                        , _languageManager.Language.BtnLabel.Ok, EmptyOrdersOkCommand);
                }
            }
            else
            {
                // On failure, the same dialog shows the response's ErrorMessage in place of the
                // no-orders text.
                djv.ShowGenericConfirmationDialog("ic_digital_no_orders_list",
                        responeList.ErrorMessage, ""
                        , _languageManager.Language.BtnLabel.Ok, EmptyOrdersOkCommand);
            }
        }

        #endregion

        /// <summary>
        /// Reruns the whole LoadDataAsync, including the base load and number resolution. The
        /// returned task is not awaited, so the command returns at once.
        /// </summary>
        public RelayCommand ReloadOrderList { get; private set; }
        private RelayCommand CreateReloadOrderList()
        {
            return new RelayCommand(async () =>
            {
                LoadDataAsync();
            });
        }
    }
}
