/*
 * Backs a two-tab gift card screen in which GiftCardSelectedPosition is the shared selected-tab
 * index. The two commands set it to 0 or 1, and Clean returns it to 0. Labels are read from the
 * language manager in the constructor and again at each LoadDataAsync, before the base loading
 * runs.
 */
using System;

using GalaSoft.MvvmLight.Command;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.ViewModels.Base;


namespace Selfcare.PCL
{
    public class VASBaseGiftViewModel : Matrixx20BaseNavigationViewModel
    {
       /// <summary>
       /// Holds fixed captions whose order matches positions 0 and 1 of GiftCardSelectedPosition.
       /// </summary>
       private FastObservableCollection<string> _tabsList;
        public FastObservableCollection<string> TabsList
        {
            get => _tabsList;
            set { Set(() => TabsList, ref _tabsList, value); }
        }

        /// <summary>
        /// 0 selects gift cards and 1 selects purchase history, following the TabsList order.
        /// </summary>
        protected int _giftCardSelectedPosition;
        public int GiftCardSelectedPosition
        {
            get => _giftCardSelectedPosition;
            set
            {
                Set(() => GiftCardSelectedPosition, ref _giftCardSelectedPosition, value);
            }
        }
        
        protected string _giftCardButtonText;
        public string GiftCardButtonText
        {
            get { return _giftCardButtonText; }
            set { Set(() => GiftCardButtonText, ref _giftCardButtonText, value); }
        }

        protected string _giftHistoryButtonText;
        public string GiftHistoryButtonText
        {
            get { return _giftHistoryButtonText; }
            set { Set(() => GiftHistoryButtonText, ref _giftHistoryButtonText, value); }
        }
        
        public RelayCommand GiftCardBtnCommand { get; private set; }

        RelayCommand CreateGiftCardBtnCommand()
        {


            return new RelayCommand(() =>
            {
                GiftCardSelectedPosition = 0;
            });
        }
        
        

        public RelayCommand GiftCardHistoryBtnCommand { get; private set; }

        RelayCommand CreateGiftCardHistoryBtnCommand()
        {

            return new RelayCommand(() =>
            {
                GiftCardSelectedPosition = 1;
            });
        }

        /// <summary>
        /// Labels are reloaded before the base load so the title and button texts reflect the
        /// language current at each load.
        /// </summary>
        public override async System.Threading.Tasks.Task LoadDataAsync()
        {
            LoadLabels();
            await base.LoadDataAsync();
        }
        
        public VASBaseGiftViewModel()
        {
            
            // The captions are fixed text and are not taken from the language manager.
            TabsList= new FastObservableCollection<string>();
            TabsList.Add("GIFT CARDS");
            TabsList.Add("PURCHASE HISTORY");
            GiftCardBtnCommand = CreateGiftCardBtnCommand();
            GiftCardHistoryBtnCommand = CreateGiftCardHistoryBtnCommand();
            LoadLabels();
        }

        private void LoadLabels()
        {
            TitleView = _languageManager.Language.Title.VasGiftCardTitle;
            GiftCardButtonText = _languageManager.Language.Label.GiftCard;
            GiftHistoryButtonText = _languageManager.Language.Label.PurchaseHistory;
           


        }


        /// <summary>
        /// Returns the screen to the first tab after the base cleanup for the given key.
        /// </summary>
        public override void Clean(string key)
        {
            base.Clean(key);
            GiftCardSelectedPosition = 0;
        }

      
    }
  
}
