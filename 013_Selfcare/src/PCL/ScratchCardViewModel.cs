/*
 * Backs the scratch-card reward screen by exposing localized text labels plus the won gift's text
 * and category for binding. LoadDataAsync awaits the base load and then fills the three text
 * labels from the language manager. GiftText and WonGiftCategory are not assigned anywhere in this
 * class.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using MvvmValidation;
using Newtonsoft.Json;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.BL.Enum;
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.Utils;
using System;
using System.Threading.Tasks;

// ReSharper disable once CheckNamespace
namespace Selfcare.PCL
{
    public class ScratchCardViewModel : BaseViewModel
    {
        #region IBindableProperties
        private string _earnedForRecharingDebitOrCreditCardTextLabel;
        private string _winDataAndLocalMinsTextLabel;
        private string _youWonTextLabel;
        private string _giftText;
        /// <summary>
        /// Category of the won gift, typed by the GiftType enum from the legacy BL enums.
        /// </summary>
        private GiftType _wonGiftCategory;

        #endregion

        #region Constructor and loading

        public ScratchCardViewModel()
        {
            // Keeps the back button visible on this screen.
            IsToHideBackButton = false;
            NavigateToRewardedGiftsView = CreateNavigateToRewardedGiftsView();
        }

        /// <summary>
        /// Labels are filled only after the base load completes; an exception from the base load
        /// skips them.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            LoadLabels();
        }

       
        /// <summary>
        /// Reads each label from _languageManager.Language at call time, so calling it again picks
        /// up whatever Language holds then.
        /// </summary>
        private void LoadLabels()
        {
            EarnedForRecharingDebitOrCreditCardTextLabel = _languageManager.Language.Label.EarnedForRecharingDebitOrCreditCardTextLabel;
            WinDataAndLocalMinsTextLabel = _languageManager.Language.Label.WinDataAndLocalMinsTextLabel;
            YouWonTextLabel = _languageManager.Language.Label.YouWonTextLabel;
        }

        
        #endregion

        #region IBindableProperties

        public string EarnedForRecharingDebitOrCreditCardTextLabel
        {
            get => _earnedForRecharingDebitOrCreditCardTextLabel;
            // MvvmLight's Set raises PropertyChanged only when the new value differs; the other
            // properties in this region follow the same pattern.
            set => Set(() => EarnedForRecharingDebitOrCreditCardTextLabel, ref _earnedForRecharingDebitOrCreditCardTextLabel, value);
        }

        public string WinDataAndLocalMinsTextLabel
        {
            get => _winDataAndLocalMinsTextLabel;
            set => Set(() => WinDataAndLocalMinsTextLabel, ref _winDataAndLocalMinsTextLabel, value);
        }

        public string YouWonTextLabel
        {
            get => _youWonTextLabel;
            set => Set(() => YouWonTextLabel, ref _youWonTextLabel, value);
        }

        public string GiftText
        {
            get => _giftText;
            set => Set(() => GiftText, ref _giftText, value);
        }

        public GiftType WonGiftCategory
        {
            get => _wonGiftCategory;
            set => Set(() => WonGiftCategory, ref _wonGiftCategory, value);
        }
        #endregion


        #region IDisposable

        /// <summary>
        /// Adds nothing beyond base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
        }

        #endregion



        #region NavigateToRewardedGiftsView command

        public RelayCommand NavigateToRewardedGiftsView { get; private set; }

        /// <summary>
        /// Created in the constructor so the binding never sees a null command; its action has no
        /// statements, so executing it changes no state in this class.
        /// </summary>
        private RelayCommand CreateNavigateToRewardedGiftsView()
        {
            return new RelayCommand(() =>
            {
            });
        }

        #endregion



    }
}
