/*
 * Shows the details of one purchased gift card taken from the public response field: each detail
 * is a localized caption property paired with a value property. Nothing is filled in at
 * construction. LoadDataAsync runs the base load and then copies the captions and card fields, so
 * response must be assigned before that call. Null card fields become empty strings so the bound
 * text is never null.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.Utils;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
namespace Selfcare.PCL
{
    public class VASGiftCardHistoryDetailsViewModel : Matrixx20BaseNavigationViewModel
    {
        

        /// <summary>
        /// The card being shown. It is assigned from outside and read only in LoadLabels, which
        /// dereferences it without a null check.
        /// </summary>
        public Matrixx20VASGiftCardListResponse response;
        protected string _activationNumberPlaceHolder;
        public string ActivationNumberPlaceHolder { get => _activationNumberPlaceHolder; set => Set(() => ActivationNumberPlaceHolder, ref _activationNumberPlaceHolder, value); }

        protected string _activationNumber;
        public string ActivationNumber { get => _activationNumber; set => Set(() => ActivationNumber, ref _activationNumber, value); }

        protected string _footerButtonText;
        public string FooterButtonText { get => _footerButtonText; set => Set(() => FooterButtonText, ref _footerButtonText, value); }

        protected string _cardNamePlaceHolder;
        public string CardNamePlaceHolder { get => _cardNamePlaceHolder; set => Set(() => CardNamePlaceHolder, ref _cardNamePlaceHolder, value); }

        protected string _cardName;
        public string CardName { get => _cardName; set => Set(() => CardName, ref _cardName, value); }

        protected string _valuePlaceHolder;
        public string ValuePlaceHolder { get => _valuePlaceHolder; set => Set(() => ValuePlaceHolder, ref _valuePlaceHolder, value); }

        protected string _value;
        public string Value { get => _value; set => Set(() => Value, ref _value, value); }

        protected string _regionPlaceHolder;
        public string RegionPlaceHolder { get => _regionPlaceHolder; set => Set(() => RegionPlaceHolder, ref _regionPlaceHolder, value); }

        protected string _region;
        public string Region { get => _region; set => Set(() => Region, ref _region, value); }

        protected string _serialPlaceHolder;
        public string SerialPlaceHolder { get => _serialPlaceHolder; set => Set(() => SerialPlaceHolder, ref _serialPlaceHolder, value); }

        protected string _serial;
        public string Serial { get => _serial; set => Set(() => Serial, ref _serial, value); }

        protected string _purchasedDatePlaceHolder;
        public string PurchasedDatePlaceHolder { get => _purchasedDatePlaceHolder; set => Set(() => PurchasedDatePlaceHolder, ref _purchasedDatePlaceHolder, value); }

        protected string _validityPlaceHolder;
        public string ValidityPlaceHolder { get => _validityPlaceHolder; set => Set(() => ValidityPlaceHolder, ref _validityPlaceHolder, value); }

        protected string _validity;
        public string Validity { get => _validity; set => Set(() => Validity, ref _validity, value); }

        protected string _purchasedDate;
        public string PurchasedDate { get => _purchasedDate; set => Set(() => PurchasedDate, ref _purchasedDate, value); }




        /// <summary>
        /// Left empty because the card data only exists once response has been set; filling happens
        /// in LoadDataAsync.
        /// </summary>
        public VASGiftCardHistoryDetailsViewModel()
        {
           
        }

        /// <summary>
        /// Pairs each caption with its value.
        /// </summary>
        private void LoadLabels()
        {
            CardNamePlaceHolder = _languageManager.Language.Label.GiftCardLabel;
            // ?? turns missing fields into "", so the view shows a blank instead of a null.
            CardName = response.CardName ?? "";

            ValuePlaceHolder = _languageManager.Language.Label.ValueLabel;
            // The Value row shows the card's Amount.
            Value = response.Amount ?? "";

            RegionPlaceHolder = _languageManager.Language.Label.RegionLabel;
            Region = response.Region ?? "";

            SerialPlaceHolder = _languageManager.Language.Label.SerialLabel;
            // Serial reads SerialId, while the activation number below reads SerialCode; they are
            // two separate response fields.
            Serial = response.SerialId ?? "";

            ValidityPlaceHolder = _languageManager.Language.Label.ValidToLabel;
            // The Validity row shows ValidUpto and the purchase date row shows OrderDate, both as
            // the strings the response holds.
            Validity = response.ValidUpto ?? "";

            PurchasedDatePlaceHolder = _languageManager.Language.Label.PurchasedOnLable;
            PurchasedDate = response.OrderDate ?? "";

            ActivationNumberPlaceHolder = _languageManager.Language.Label.ActiviationCodeLabel;
            ActivationNumber = response.SerialCode ?? "";
        }

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            // Runs after the base load, so the captions use the language loaded by then.
            LoadLabels();
        }
       

      
    }
}
