/*
 * Lists the user's orders and opens the details of one, either the tapped row or the one whose
 * number matches the typed search text. LoadDataAsync runs the base load, sets which header
 * buttons show, loads localized labels, then fetches the orders into Orders. ShowOrderCommand
 * navigates to "OrderDetailsView" with the chosen OrderTicketViewModel. The SearchOrderNumber
 * setter turns the search button on only while text is present. IsBusy and CanExecuteShowOrder
 * both gate the command.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.DAL.Base;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.ViewModels.B2B;
using Selfcare.PCL.XamarinUtils;

namespace Selfcare.PCL.ViewModels.B2B.Order
{
    public class TrackOrderViewModel : B2BBaseSideMenuViewModel
    {
        #region LocalFields
        private string _dateLabelText;
        private string _orderNumberLabelText;
        private string _serviceTypeLabelText;
        private string _orderStatusLabelText;
        private string _otherStatusLabelText;
        private string _viewButtonText;

        private FastObservableCollection<OrderTicketViewModel> _orders;
        private string _showOrderButtonText;
        private string _searchOrderNumberLabelText;
        private string _searchOrderNumberPlaceHolder;
        private bool _showOrderNumberEnable;
        private string _searchOrderNumber;

        #endregion

        #region Constructor

        public TrackOrderViewModel()
        {
            Orders = new FastObservableCollection<OrderTicketViewModel>();
            // The predicate reads CanExecuteShowOrder whenever the command is queried. That
            // property is a plain auto-property, so setting it raises no change notification from
            // this class.
            ShowOrderCommand = new RelayCommand<OrderTicketViewModel>(CreateShowOrderCommand, (args) =>
                {
                    return CanExecuteShowOrder;
                });
            CanExecuteShowOrder = true;
        }

        /// <summary>
        /// Onboarding users see the back button but not the menu; other users see the menu but not
        /// the back button. Help is always shown, and chat, close and cart are always hidden.
        /// </summary>
        private void HandleNavButtons()
        {
            IsToHideBackButton = !IsB2BOnboardingUser;
            IsToHideMenuButton = IsB2BOnboardingUser;
            IsToHideHelpButton = false;
            IsToHideChatButton = true;
            IsToHideCloseButton = true;
            IsToHideCartButton = true;
        }

        #endregion Constructor

        #region Method

        /// <summary>
        /// Labels and buttons are set before the orders are awaited, so the screen shows its text
        /// while the list is still loading.
        /// </summary>
        public async override Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            HandleNavButtons();
            loadLabels();
            await LoadOrders();
        }

        /// <summary>
        /// Orders is replaced wholesale by the returned collection. On any exception the previous
        /// list stays and the exception message is shown.
        /// </summary>
        async Task LoadOrders()
        {
            try
            {
                IsLoading = true;

                Orders = await OrderServiceManager.GetUserOrders();
            }
            catch (RequestError ex)
            {
                ErrorShowWarningMessage(ex.Message, null);
            }
            catch (Exception ex)
            {
                ErrorShowWarningMessage(ex.Message, null);
            }
            finally
            {
                IsLoading = false;
            }
        }

        private void loadLabels()
        {
            OrderNumberLabelText = _languageManager.Language.Label.OrderNumberLabel;
            TitleView = _languageManager.Language.BtnLabel.TrackOrder;
            ServiceTypeLabelText = _languageManager.Language.Label.ServiceTypeLabel;
            OrderStatusLabelText = _languageManager.Language.Label.OrderStatusLabel;
            OtherStatusLabelText = _languageManager.Language.Label.OtherStatusLabel;
            DateLabelText = _languageManager.Language.Label.DateLabelText;
            ShowOrderButtonText = _languageManager.Language.BtnLabel.ShowOrder;
            ViewButtonText = _languageManager.Language.BtnLabel.View;

            SearchOrderNumberLabelText = _languageManager.Language.Label.SearchOrderNumberText;
        }

        #endregion Method

        #region Properties

        /// <summary>
        /// Set to false during navigation in ShowOrderCommand and back to true right after.
        /// </summary>
        public bool CanExecuteShowOrder { get; set; }

        public string DateLabelText
        {
            get
            {
                return _dateLabelText;
            }
            set
            {
                base.Set(() => this.DateLabelText, ref this._dateLabelText, value);
            }
        }

        public string OrderNumberLabelText
        {
            get
            {
                return _orderNumberLabelText;
            }
            set
            {
                base.Set(() => this.OrderNumberLabelText, ref this._orderNumberLabelText, value);
            }
        }

        public string ServiceTypeLabelText
        {
            get
            {
                return _serviceTypeLabelText;
            }
            set
            {
                base.Set(() => this.ServiceTypeLabelText, ref this._serviceTypeLabelText, value);
            }
        }

        public string OrderStatusLabelText
        {
            get
            {
                return _orderStatusLabelText;
            }
            set
            {
                base.Set(() => this.OrderStatusLabelText, ref this._orderStatusLabelText, value);
            }
        }

        public string OtherStatusLabelText
        {
            get
            {
                return _otherStatusLabelText;
            }
            set
            {
                base.Set(() => this.OtherStatusLabelText, ref this._otherStatusLabelText, value);
            }
        }

        public string ViewButtonText
        {
            get
            {
                return _viewButtonText;
            }
            set
            {
                base.Set(() => this.ViewButtonText, ref this._viewButtonText, value);
            }
        }

        public FastObservableCollection<OrderTicketViewModel> Orders
        {
            get
            {
                return _orders;
            }
            set
            {
                base.Set(() => this.Orders, ref this._orders, value);
            }
        }

        public string ShowOrderButtonText
        {
            get
            {
                return _showOrderButtonText;
            }
            set
            {
                base.Set(() => this.ShowOrderButtonText, ref this._showOrderButtonText, value);
            }
        }


        public string SearchOrderNumberLabelText
        {
            get
            {
                return _searchOrderNumberLabelText;
            }
            set
            {
                base.Set(() => this.SearchOrderNumberLabelText, ref this._searchOrderNumberLabelText, value);
            }
        }

        public string SearchOrderNumberPlaceHolder
        {
            get
            {
                return _searchOrderNumberPlaceHolder;
            }
            set
            {
                base.Set(() => this.SearchOrderNumberPlaceHolder, ref this._searchOrderNumberPlaceHolder, value);
            }
        }

        /// <summary>
        /// Driven only by the SearchOrderNumber setter below.
        /// </summary>
        public bool ShowOrderNumberEnable
        {
            get
            {
                return _showOrderNumberEnable;
            }
            set
            {
                base.Set(() => this.ShowOrderNumberEnable, ref this._showOrderNumberEnable, value);
            }
        }

        public string SearchOrderNumber
        {
            get
            {
                return _searchOrderNumber;
            }
            set
            {
                base.Set(() => this.SearchOrderNumber, ref this._searchOrderNumber, value);
                // A null value makes value?.Length null, and null > 0 is false, so both null and
                // "" disable the button. A single space " " has length 1 and enables it.
                if (value?.Length > 0)
                {
                    this.ShowOrderNumberEnable = true;
                }
                else
                {
                    this.ShowOrderNumberEnable = false;
                }
            }
        }

        #endregion Properties

        #region Commands
        public RelayCommand<OrderTicketViewModel> ShowOrderCommand { get; private set; }

        /// <summary>
        /// When invoked without a row, order is null and the typed number is looked up instead.
        /// string.Equals is an exact, case-sensitive match, so "abc" does not find "ABC".
        /// </summary>
        private void CreateShowOrderCommand(OrderTicketViewModel order)
        {
            if (IsBusy)
                return;

            IsBusy = true;
            if (order == null && !string.IsNullOrEmpty(SearchOrderNumber))
            {
                order = Orders.FirstOrDefault(x => x.OrderNumber.Equals(SearchOrderNumber));
            }
            if (order != null)
            {
                // Lowered only for the duration of the NavigateTo call and restored once it
                // returns.
                CanExecuteShowOrder = false;
                NavigateTo<OrderTicketViewModel>("OrderDetailsView", order, NavigationStackMode.NORMAL);
                CanExecuteShowOrder = true;
            }
            else
            {
                // Shown both when the search finds no match and when no row and no search text
                // were given.
                ShowErrorMessage(_languageManager.Language.Error.NoRecordForSearch, null);
            }
            IsBusy = false;
        }
        #endregion Commands
    }
}
