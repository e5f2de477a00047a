/*
 * A view model for a payment-card screen that holds bindable state: the card collection, token
 * data, the amount, the selected VAS service, flow type, product id and a use-credit-balance flag.
 * Button and section labels are read from the language manager in the constructor and again in
 * LoadDataAsync, so each load picks up the current language. SelectCreditBalance stores the
 * checkbox state and then broadcasts on the MVVM Light messenger so that the view's table redraws.
 * Each bindable property writes through Set, which raises PropertyChanged only when the new value
 * differs from the stored one.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Newtonsoft.Json;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.XamarinUtils;
using Selfcare.BL.EntityManager;
using Selfcare.Utils;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;

using Selfcare.DAL.Base;
using Selfcare.PCL.CymevikData.Matrixx20.Models;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class GenericPaymentCardsViewModel :  BasePaymentViewModel
    {
        /// <summary>
        /// Tokens for the MVVM Light messenger. A message reaches only recipients registered for
        /// the same message type and the same token string, so a receiver must register for string
        /// messages under ReloadTableView.
        /// </summary>
        public static class MessengerKeys {
            public const string ReloadTableView = "ReloadTableView";
            public const string ShowInfoPopup = "ShowInfoPopup";

        }
          
        #region Props

        private string _genericPaymentCardTokenData;
        /// <summary>
        /// Created once in the constructor. This is a plain auto-property, so replacing the
        /// instance raises no PropertyChanged; bound views see updates only when they are made
        /// through the existing collection.
        /// </summary>
        public FastObservableCollection<Selfcare.DAL.Models.cards> GenericPaymentCardsCollection { get; set; }

        public string GenericPaymentCardTokenData
        {
            get => _genericPaymentCardTokenData;
            // For example, setting the same token string twice raises PropertyChanged only the
            // first time, because Set compares the old and new values before notifying.
            set => Set(() => GenericPaymentCardTokenData, ref _genericPaymentCardTokenData, value);
        }

        private double _amountToBePaid;

        public double AmountToBePaid
        {
            get => _amountToBePaid;
            set => Set(() => AmountToBePaid, ref _amountToBePaid, value);
        }

        private VASServices _selectedVasService;

        public VASServices SelectedVasService
        {
            get => _selectedVasService;
            set => Set(() => SelectedVasService, ref _selectedVasService, value);
        }

        private GenericPaymentCardDetails _genericPaymentCards;

        public GenericPaymentCardDetails GenericPaymentCards
        {
            get => _genericPaymentCards;
            set => Set(() => GenericPaymentCards, ref _genericPaymentCards, value);
        }

        private string _paymentCardsFlowType;

        public string PaymentCardsFlowType
        {
            get => _paymentCardsFlowType;
            set => Set(() => PaymentCardsFlowType, ref _paymentCardsFlowType, value);
        }

        private string _genericProductID;
         

        public string GenericProductID
        {
            get => _genericProductID;
            set => Set(() => GenericProductID, ref _genericProductID, value);
        }

        private bool _useCreditBalanceChecked;

        public bool UseCreditBalanceChecked
        {
            get => _useCreditBalanceChecked;
            set => Set(() => UseCreditBalanceChecked, ref _useCreditBalanceChecked, value);
        }

        public string ProceedTitle
        {
            get => _proceedTitle;
            set => Set(() => ProceedTitle, ref _proceedTitle, value);
        }
        /// <summary>
        /// Protected so that derived view models can use it directly. Writing this field skips the
        /// change notification that the ProceedTitle setter raises.
        /// </summary>
        protected string _proceedTitle;

        public string CancelTitle
        {
            get => _cancelTitle;
            set => Set(() => CancelTitle, ref _cancelTitle, value);
        }
        /// <summary>
        /// Like _proceedTitle, a direct write here is not seen by bindings until the property is
        /// set.
        /// </summary>
        protected string _cancelTitle;

        private string _creditDebitLabel;

        public string CreditDebitLabel
        {
            get => _creditDebitLabel;
            set => Set(() => CreditDebitLabel, ref _creditDebitLabel, value);
        }
        
        private string _balanceSectionHeaderLabel;

        public string BalanceSectionHeaderLabel
        {
            get => _balanceSectionHeaderLabel;
            set => Set(() => BalanceSectionHeaderLabel, ref _balanceSectionHeaderLabel, value);
        }
        
        #endregion

        /// <summary>
        /// Labels are filled here so that the buttons have text even before LoadDataAsync runs.
        /// </summary>
        public GenericPaymentCardsViewModel() : base()
        {
            IsToHideBackButton = true;
            GenericPaymentCardsCollection = new FastObservableCollection<Selfcare.DAL.Models.cards>();

            CancelTitle  = _languageManager.Language.BtnLabel.Cancel;
            ProceedTitle  = _languageManager.Language.BtnLabel.Proceed;
            CreditDebitLabel = _languageManager.Language.Label.CreditDebit;
        }

        public override async Task LoadDataAsync()
        {
            // Labels are refreshed before the base load, so they are already current when base
            // loading work happens.
            LoadLabels();
            await base.LoadDataAsync();
        }

        public void SelectCreditBalance(bool isSelected)
        {
            // The flag is stored before the message is sent, so a view that redraws on the message
            // reads the new value.
            UseCreditBalanceChecked = isSelected;
            
            // The payload "reload" is only a marker; what matters is the ReloadTableView token
            // that the view listens on.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send("reload" , MessengerKeys.ReloadTableView);
        }

        private void LoadLabels()
        {
            CancelTitle  = _languageManager.Language.BtnLabel.Cancel;
            ProceedTitle  = _languageManager.Language.BtnLabel.Proceed;
            CreditDebitLabel = _languageManager.Language.Label.CreditDebit;
        }

        protected override async Task DataAccessAsync()
        {
        }

        protected override void PaymentDoneSuccessfulyHandler(int transactionID)
        {
        }

        protected override void PaymentFailedHandler()
        {
        }
    }
}
