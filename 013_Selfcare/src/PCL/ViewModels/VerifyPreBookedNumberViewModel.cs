/*
 * View model for a page where the user enters a document ID to find a pre-booked number. The
 * constructor fixes the colours and images, loads the localized labels and builds both commands.
 * LoadDataAsync clears the input and the result each time the page loads. Property setters chain
 * the UI state: TextOnEditText enables Find and clears NumberLabel when blank, and NumberLabel
 * controls whether the result block shows and whether Continue is enabled.
 */
using System;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using System.Threading.Tasks;
using Selfcare.BL.Models;
using Selfcare.BL.EntityManager;
using Selfcare.DAL;
using Selfcare.Matrixx.BL;
using Selfcare.PCL.Legacy.BL.App.Menu;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.BL.Enum;
using Selfcare.PCL.Resources;

namespace Selfcare.PCL.ViewModels
{
    public class VerifyPreBookedNumberViewModel : Matrixx20BaseNavigationViewModel
    {
        private string _preBookedNumberTitleLabel;
        /// <summary>
        /// Backing fields for the localized labels and the user's input; LoadLabels fills the
        /// labels.
        /// </summary>
        private string _editTextHintLabel, _textOnEditText, _editTextInfoLabel, _findButtonLabel,
            _yourPreBookedLabel, _numberLabel, _continueButtonLabel;
        /// <summary>
        /// UI flags that are derived in the TextOnEditText and NumberLabel setters rather than set
        /// directly by the view.
        /// </summary>
        private bool _isToShowYourPreBookedNumber, _isContinueButtonEnable, _isFindButtonEnabled;
        private string _verifyPreBackgroundImage,_verifyPreIconImage,_verifyPreMainBackgroundColor;
        private string _preBookedTitleTextColor, _footerBackgroundColor, _continueBtnTextColor, _yourPreLayoutBackgroundColor, _yourPreLabelTextColor, _yourPreNumberTextColor;

        public string PreBookedNumberTitleLabel
        {
            get => _preBookedNumberTitleLabel;
            set { Set(() => PreBookedNumberTitleLabel, ref _preBookedNumberTitleLabel, value); }
        }

        public string EditTextHintLabel
        {
            get => _editTextHintLabel;
            set { Set(() => EditTextHintLabel, ref _editTextHintLabel, value); }
        }

        public string TextOnEditText
        {
            get => _textOnEditText;
            // The flags are updated before the text is stored. Null, empty and whitespace-only
            // input such as "  " all disable Find and clear any number shown.
            set
            {
                IsFindButtonEnabled = !string.IsNullOrWhiteSpace(value);
                if (string.IsNullOrWhiteSpace(value))
                    NumberLabel = string.Empty;
                Set(() => TextOnEditText, ref _textOnEditText, value);
            }
        }

        public string EditTextInfoLabel
        {
            get => _editTextInfoLabel;
            set { Set(() => EditTextInfoLabel, ref _editTextInfoLabel, value); }
        }

        public string FindButtonLabel
        {
            get => _findButtonLabel;
            set { Set(() => FindButtonLabel, ref _findButtonLabel, value); }
        }

        public string YourPreBookedLabel
        {
            get => _yourPreBookedLabel;
            set { Set(() => YourPreBookedLabel, ref _yourPreBookedLabel, value); }
        }

        public string NumberLabel
        {
            get => _numberLabel;
            set
            {
                // Both flags follow the same test, so the result block and Continue are always
                // shown and enabled together.
                IsToShowYourPreBookedNumber = !string.IsNullOrWhiteSpace(value);
                IsContinueButtonEnable = !string.IsNullOrWhiteSpace(value);
                Set(() => NumberLabel, ref _numberLabel, value);
            }
        }

        public string ContinueButtonLabel
        {
            get => _continueButtonLabel;
            set { Set(() => ContinueButtonLabel, ref _continueButtonLabel, value); }
        }

        public bool IsToShowYourPreBookedNumber
        {
            get => _isToShowYourPreBookedNumber;
            set { Set(() => IsToShowYourPreBookedNumber, ref _isToShowYourPreBookedNumber, value); }
        }

        public bool IsContinueButtonEnable
        {
            get => _isContinueButtonEnable;
            set { Set(() => IsContinueButtonEnable, ref _isContinueButtonEnable, value); }
        }

        public bool IsFindButtonEnabled
        {
            get => _isFindButtonEnabled;
            set { Set(() => IsFindButtonEnabled, ref _isFindButtonEnabled, value); }
        }

        /// <summary>
        /// Colours are hex strings, for example "#FFFFFF" for white and "#ED1C24" for the title
        /// colour.
        /// </summary>
        public VerifyPreBookedNumberViewModel()
        {
            NavigationBarColor = "#FFFFFF";
            IsToShowToolbarShadow = false;
            BackgroundColor = "#FFFFFF";
            TitleViewColor = "#ED1C24";
            VerifyPreBackgroundImage = PclImages.Activate_Sim_Background;
            VerifyPreIconImage = PclImages.Activate_Sim_Image;
            VerifyPreMainBackgroundColor = "#FFFFFF";
            FooterBackgroundColor = "#FFFFFF";
            YourPreLayoutBackgroundColor = "#C2E8F1";
            ContinueBtnTextColor = "#FFFFFF";
            YourPreLabelTextColor = "#000000";
            YourPreNumberTextColor = "#000000";
            PreBookedTitleTextColor = "#ED1C24";
            LoadLabels();
            FindNumberClick = CreateFindNumberClick();
            GoToContinue = CreateGoToContinue();
        }

        /// <summary>
        /// IsLoading brackets the whole reload. Clearing the input and the number resets Find, the
        /// result block and Continue through their setters. The labels are then read again from the
        /// current language.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            IsLoading = true;
            await base.LoadDataAsync();
            TextOnEditText = string.Empty;
            NumberLabel = string.Empty;
            LoadLabels();
            IsLoading = false;
        }

        /// <summary>
        /// Reads every visible text from the current language's title, label and button label
        /// resources.
        /// </summary>
        private void LoadLabels()
        {
            TitleView = _languageManager.Language.Title.VerifyNumber;
            PreBookedNumberTitleLabel = _languageManager.Language.Label.PreBookedNumber;
            EditTextHintLabel = _languageManager.Language.Label.DocumentID;
            EditTextInfoLabel = _languageManager.Language.Label.DocumentProvidedBefore;
            YourPreBookedLabel = _findButtonLabel = _languageManager.Language.Label.YourPreBookedNumber;
            FindButtonLabel = _languageManager.Language.BtnLabel.FindYourNumber;
            ContinueButtonLabel = _languageManager.Language.BtnLabel.Continue;
        }

        public RelayCommand FindNumberClick { get; private set; }

        /// <summary>
        /// RelayCommand is built without a canExecute predicate, so the enabled flag is checked
        /// inside the action; when it holds, NumberLabel gets a non-blank value.
        /// </summary>
        private RelayCommand CreateFindNumberClick()
        {
            return new RelayCommand(() =>
            {
                if (IsFindButtonEnabled)
                {
                    NumberLabel = "12345678";
                }
            });
        }

        public RelayCommand GoToContinue { get; private set; }

        /// <summary>
        /// Does nothing unless a number is shown, because IsContinueButtonEnable follows
        /// NumberLabel.
        /// </summary>
        private RelayCommand CreateGoToContinue()
        {
            return new RelayCommand(() =>
            {
                if (IsContinueButtonEnable)
                {
                    ShowWarningMessage("Not Implemented - Cotinue Button");
                }
            });
        }
        /// <summary>
        /// Image and colour properties are set once in the constructor and raise change
        /// notification through Set like the label properties.
        /// </summary>
        public string VerifyPreBackgroundImage
        {
            get => _verifyPreBackgroundImage;
            set { Set(() => VerifyPreBackgroundImage, ref _verifyPreBackgroundImage, value); }
        }

        public string VerifyPreIconImage
        {
            get => _verifyPreIconImage;
            set { Set(() => VerifyPreIconImage, ref _verifyPreIconImage, value); }
        }

        public string VerifyPreMainBackgroundColor
        {
            get => _verifyPreMainBackgroundColor;
            set { Set(() => VerifyPreMainBackgroundColor, ref _verifyPreMainBackgroundColor, value); }
        }

        public string PreBookedTitleTextColor
        {
            get => _preBookedTitleTextColor;
            set { Set(() => PreBookedTitleTextColor, ref _preBookedTitleTextColor, value); }
        }

        public string FooterBackgroundColor
        {
            get => _footerBackgroundColor;
            set { Set(() => FooterBackgroundColor, ref _footerBackgroundColor, value); }
        }

        public string ContinueBtnTextColor
        {
            get => _continueBtnTextColor;
            set { Set(() => ContinueBtnTextColor, ref _continueBtnTextColor, value); }
        }

        public string YourPreLayoutBackgroundColor
        {
            get => _yourPreLayoutBackgroundColor;
            set { Set(() => YourPreLayoutBackgroundColor, ref _yourPreLayoutBackgroundColor, value); }
        }

        public string YourPreLabelTextColor
        {
            get => _yourPreLabelTextColor;
            set { Set(() => YourPreLabelTextColor, ref _yourPreLabelTextColor, value); }
        }

        public string YourPreNumberTextColor
        {
            get => _yourPreNumberTextColor;
            set { Set(() => YourPreNumberTextColor, ref _yourPreNumberTextColor, value); }
        }
    }
}
