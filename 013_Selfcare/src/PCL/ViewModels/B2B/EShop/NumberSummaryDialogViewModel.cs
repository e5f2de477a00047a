/*
 * Backs a dialog that lists the phone numbers in the order, split into free and silver numbers,
 * with their summed cost and a command that opens the order summary. The constructor creates both
 * collections, the command and the e-shop manager reference, then loads the texts, one of which
 * depends on the manager's selected plan. Replacing the silver list, or removing a number from
 * either list, recomputes TotalCostOfNumbers from both lists. Clear empties both lists and zeroes
 * the total.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Plugin.Media.Abstractions;
using Selfcare.PCL.B2B.BL;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Utils;
using Selfcare.PCL.ViewModels.B2B.EShop;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.B2B.BL.Helpers;
using Selfcare.Utils;

namespace Selfcare.PCL.ViewModels.B2B.EShop
{
    public class NumberSummaryDialogViewModel : B2BBaseNavigationViewModel
    {
        private string _numberSummaryText;
        public string NumberSummaryText
        {
            get
            {
                return _numberSummaryText;
            }
            set
            {
                Set(() => NumberSummaryText, ref _numberSummaryText, value);
            }
        }
        
        private string _itemsText;
        public string ItemsText
        {
            get
            {
                return _itemsText;
            }
            set
            {
                Set(() => ItemsText, ref _itemsText, value);
            }
        }
        
        private string _standardPlanLabel;
        public string StandardPlanLabel
        {
            get
            {
                return _standardPlanLabel;
            }
            set
            {
                Set(() => StandardPlanLabel, ref _standardPlanLabel, value);
            }
        }

        private string _freeNumberText;
        public string FreeNumberText
        {
            get
            {
                return _freeNumberText;
            }
            set
            {
                Set(() => FreeNumberText, ref _freeNumberText, value);
            }
        }

        private string _silverNumberText;
        public string SilverNumberText
        {
            get
            {
                return _silverNumberText;
            }
            set
            {
                Set(() => SilverNumberText, ref _silverNumberText, value);
            }
        }

        private string _costText;
        public string CostText
        {
            get
            {
                return _costText;
            }
            set
            {
                Set(() => CostText, ref _costText, value);
            }
        }

        private FastObservableCollection<PhoneNumberViewModel> _freePhoneNumbers;
        public FastObservableCollection<PhoneNumberViewModel> FreePhoneNumbers
        {
            get
            {
                return _freePhoneNumbers;
            }
            set
            {
                Set(() => FreePhoneNumbers, ref _freePhoneNumbers, value);
            }
        }

        private FastObservableCollection<PhoneNumberViewModel> _silverPhoneNumbers;
        public FastObservableCollection<PhoneNumberViewModel> SilverPhoneNumbers
        {
            get
            {
                return _silverPhoneNumbers;
            }
            set
            {
                Set(() => SilverPhoneNumbers, ref _silverPhoneNumbers, value);
                // The total is recomputed when this collection is replaced and when a number is
                // removed through RemoveSilverNumber or RemoveFreeNumber. Adding items leaves
                // TotalCostOfNumbers unchanged until updateTotalCost is called.
                updateTotalCost();
            }
        }

        /// <summary>
        /// Stored rather than computed on read, so it is current only after updateTotalCost or
        /// Clear has run.
        /// </summary>
        private float _totalCostOfNumbers;
        public float TotalCostOfNumbers
        {
            get
            {
                return _totalCostOfNumbers;
            }
            set
            {
                Set(() => TotalCostOfNumbers, ref _totalCostOfNumbers, value);
            }
        }

        /// <summary>
        /// Resolved from SimpleIoc's default container in the constructor; LoadLabels reads
        /// SelectedPlan from it.
        /// </summary>
        private IB2BEShopManager _eshopManager;
        
        public void RemoveFreeNumber(PhoneNumberViewModel number)
        {
            FreePhoneNumbers.RemoveItemSafely(number);
            // Removing an item changes the collection's contents but not the property's reference,
            // so the change is raised by name for bindings on the property itself.
            RaisePropertyChanged("FreePhoneNumbers");
            updateTotalCost();
        }
        
        public void RemoveSilverNumber(PhoneNumberViewModel number)
        {
            SilverPhoneNumbers.RemoveItemSafely(number);
            RaisePropertyChanged("SilverPhoneNumbers");
            updateTotalCost();
        }
        
        public NumberSummaryDialogViewModel()
        {
            // FreePhoneNumbers must be created first. The SilverPhoneNumbers setter calls
            // updateTotalCost, which sums FreePhoneNumbers, and a null collection there would make
            // Sum throw ArgumentNullException.
            FreePhoneNumbers = new FastObservableCollection<PhoneNumberViewModel>();
            SilverPhoneNumbers = new FastObservableCollection<PhoneNumberViewModel>();
            
            OrderSummaryCommand = CreateOrderSummaryCommand();
            
            // Must come before LoadLabels, which dereferences _eshopManager.
            _eshopManager = SimpleIoc.Default.GetInstance<IB2BEShopManager>();
       
            LoadLabels();
        }

        void LoadLabels()
        {
            NumberSummaryText = _languageManager.Language.Title.NumberSummaryTitle;
            ItemsText = _languageManager.Language.Label.ItemsLabel;
            FreeNumberText = _languageManager.Language.Label.FooterNormalNumberLabel;
            SilverNumberText = _languageManager.Language.Label.FooterSpecialNumberLabel;

            // A null or empty VAT text becomes "", leaving the cost label with a trailing space.
            var vatText = string.IsNullOrEmpty(Globals.VAT_PLUS_TEXT) ? "" : Globals.VAT_PLUS_TEXT;
            CostText = _languageManager.Language.Label.FooterCostLabel + " " + vatText;

            // Requires a selected plan when the dialog is constructed; a null SelectedPlan throws
            // NullReferenceException here. Saved plans get the saved label and all other types get
            // the standard label.
            StandardPlanLabel = _eshopManager.SelectedPlan.PlanType == PlanType.Saved ? _languageManager.Language.Label.SavedPlanLabel : _languageManager.Language.Label.StandardPlanLabel;
        }
        
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
        }
        
        public RelayCommand OrderSummaryCommand { get; private set; }
        private RelayCommand CreateOrderSummaryCommand()
        {
            return new RelayCommand(() =>
            {
                // Goes to the order summary with normal stack behaviour; the number lists are left
                // as they are.
                NavigateTo("OrderSummaryView", NavigationStackMode.NORMAL);
            });
        }
        
        public RelayCommand<PhoneNumberViewModel> NumberSelectedCommand { get; set; }
        private void CreateNumberSelectedCommand(PhoneNumberViewModel number)
        {
        }
        
        /// <summary>
        /// Silver and free costs are summed in two steps. For example, silver costs 50 and 25 plus
        /// a free cost of 0 give 75. The property is set twice, so bindings briefly see the
        /// silver-only subtotal.
        /// </summary>
        public void updateTotalCost ()
        {
            TotalCostOfNumbers = SilverPhoneNumbers.Sum(item => item.Cost);
            TotalCostOfNumbers += FreePhoneNumbers.Sum(item => item.Cost);
        }

        public void Clear()
        {
            FreePhoneNumbers.Clear();
            SilverPhoneNumbers.Clear();
            // Set directly to 0 instead of being recomputed; with both lists empty the result is
            // the same.
            TotalCostOfNumbers = 0;
        }
    }
}
