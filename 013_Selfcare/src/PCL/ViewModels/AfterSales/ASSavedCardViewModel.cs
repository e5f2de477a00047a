/*
 * Holds a bindable collection of saved payment tokens and records the card the user picks through
 * SelectCard. The constructor builds two commands whose handlers set IsLoading. LoadDataAsync runs
 * the base load before loadLabels.
 */
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.ViewModels.Base;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class ASSavedCardViewModel : Matrixx20BaseNavigationViewModel
    {
        FastObservableCollection<PaymentTokenData> _paymentTokenData;
        /// <summary>
        /// Written only by SelectCard; it holds whichever token was passed most recently, including
        /// null.
        /// </summary>
        PaymentTokenData SelectedCardToken;

        public FastObservableCollection<PaymentTokenData> PaymentTokenData
        {
            get => _paymentTokenData;
            // MvvmLight's Set assigns the field and raises PropertyChanged only when the new
            // collection differs from the current one.
            set => Set(() => PaymentTokenData, ref _paymentTokenData, value);
        }

        public ASSavedCardViewModel()
        {
            // Both commands are built once in the constructor, so views bind to a stable instance,
            // and the private setters keep it from being replaced.
            PayNowCommand = PayNowUsingSelectedCard();
            UseOtherCardCommand = CreateUseOtherCard();
        }

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            loadLabels();
        }

        void loadLabels()
        {
        }

        public async Task DoNavigation()
        {
        }

        public RelayCommand PayNowCommand { get; private set; }

        RelayCommand PayNowUsingSelectedCard()
        {
            return new RelayCommand(() =>
            {
                IsLoading = true;

            });
        }

        public RelayCommand UseOtherCardCommand { get; private set; }

        RelayCommand CreateUseOtherCard()
        {
            return new RelayCommand(() =>
            {
                IsLoading = true;

            });
        }

        public void SelectCard(PaymentTokenData paymentTokenData)
        {
            SelectedCardToken = paymentTokenData;
        }
    }
}
