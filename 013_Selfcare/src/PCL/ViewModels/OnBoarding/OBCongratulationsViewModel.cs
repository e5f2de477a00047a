/*
 * Backs the closing congratulations screen of onboarding. The constructor sets images, hex color
 * strings and the confirm command. LoadDataAsync fills every visible text from the shared
 * OnBoardingDataManager state and the current language, so the labels stay null until it has run.
 * The texts branch first on the migration flag and then on the prepaid flag, so one class covers
 * each outcome of the flow. Confirming clears the onboarding data and opens the landing page with
 * the navigation stack cleared. Clean resets the temporary number and the onboarding navigation
 * state.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;

namespace Selfcare.PCL.ViewModels.OnBoarding
{
    public class OBCongratulationsViewModel : BaseViewModel
    {
        /// <summary>
        /// Backing fields for the bindable properties below; within this class each is written only
        /// through its property's Set call.
        /// </summary>
        protected string _dearCustomer;
        protected string _congratulationLabel;
        protected string _firstLabelNumber;
        protected string _numberLabel;
        protected string _secondLabelNumber;
        protected string _descriptionLabel;
        protected string _descriptionNumberLabel;
        protected string _buttonLabel;
        protected string _currentNumber;
        protected string _temporaryNumber;
        protected bool _isToShowDescriptionSection;
        protected string _imageName;
        protected string _topHalfBackground;
        protected string _bottomHalfBackground;
        protected string _firstLabelTextColor;
        protected string _secondLabelTextColor;
        protected string _descTextColor;
        protected string _descNumberTextColor;
        protected string _buttonTextColor;
        protected string _currentNumberTextColor;
        protected string _dearCustomerTextColor;
        protected string _congratulationsTextColor;
        protected string _numberTextColor;
        protected string _brightnessImage;

        public string DearCustomer
        {
            get => _dearCustomer;

            set => Set(() => DearCustomer, ref _dearCustomer, value);
        }

        public string CongratulationLabel
        {
            get => _congratulationLabel;

            set => Set(() => CongratulationLabel, ref _congratulationLabel, value);
        }

        public string FirstLabelNumber
        {
            get => _firstLabelNumber;

            set => Set(() => FirstLabelNumber, ref _firstLabelNumber, value);
        }

        public string NumberLabel
        {
            get => _numberLabel;

            set => Set(() => NumberLabel, ref _numberLabel, value);
        }

        public string SecondLabelNumber
        {
            get => _secondLabelNumber;

            set => Set(() => SecondLabelNumber, ref _secondLabelNumber, value);
        }

        public string DescriptionLabel
        {
            get => _descriptionLabel;

            set => Set(() => DescriptionLabel, ref _descriptionLabel, value);
        }

        public string DescriptionNumberLabel
        {
            get => _descriptionNumberLabel;

            set => Set(() => DescriptionNumberLabel, ref _descriptionNumberLabel, value);
        }

        public string ButtonLabel
        {
            get => _buttonLabel;

            set => Set(() => ButtonLabel, ref _buttonLabel, value);
        }

        public string CurrentNumber
        {
            get => _currentNumber;

            set => Set(() => CurrentNumber, ref _currentNumber, value);
        }

        public string TemporaryNumber
        {
            get => _temporaryNumber;

            set => Set(() => TemporaryNumber, ref _temporaryNumber, value);
        }

        /// <summary>
        /// Assigned only in LoadDataAsync from the two description labels, so it stays at its
        /// default false until data has loaded.
        /// </summary>
        public bool IsToShowDescriptionSection
        {
            get => _isToShowDescriptionSection;

            set => Set(() => IsToShowDescriptionSection, ref _isToShowDescriptionSection, value);
        }

        /// <summary>
        /// Only images, colors and the command are set here; text is left to LoadDataAsync, which
        /// reads the language manager and the onboarding state. The command's setter is private, so
        /// it has to be built inside the class, and building it here means it exists before
        /// anything reads it.
        /// </summary>
        public OBCongratulationsViewModel()
        {
            ImageName = PclImages.LandingViewGirl;
            BrightnessImage = PclImages.Brightness_Image;

            // Colors are hex strings passed on as they are; nothing in this class parses or checks
            // them.
            TopHalfBackground = "#FFD500";
            BottomHalfBackground = "#FFFFFF";

            CurrentNumberTextColor = "#000000";
            DearCustomerTextColor = "#FFFFFF";
            CongratulationsTextColor = "#FFFFFF";
            NumberTextColor = "#ED1C24";
            FirstLabelTextColor = "#000000";
            SecondLabelTextColor = "#000000";
            DescTextColor = "#000000";
            DescNumberTextColor = "#000000";
            ButtonTextColor = "#FFFFFF";
            ConfirmeButtonCommand = CreateConfirmeButtonCommand();
        }

        /// <summary>
        /// IsLoading brackets the whole load, and base.LoadDataAsync is awaited before any label is
        /// read.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            IsLoading = true;
            await base.LoadDataAsync();

            // The number is read once and then copied into NumberLabel, so the two properties hold
            // the same value after load.
            CurrentNumber = OnBoardingDataManager.Instance.SelectedNumber;
            DearCustomer = _languageManager.Language.Label.DearCustomer;
            CongratulationLabel = OnBoardingDataManager.Instance.IsOoMigration ? _languageManager.Language.Label.CongratulationNewPlan
                : _languageManager.Language.Label.CongratulationsSmall;
            NumberLabel = CurrentNumber;
            // Migration takes priority: when IsOoMigration is true the prepaid flag is ignored,
            // otherwise IsPlanPrepaid picks between the two new-number labels. Example: migration
            // false and prepaid true gives ThisIsYourNewShababiahNumber.
            FirstLabelNumber = OnBoardingDataManager.Instance.IsOoMigration ? _languageManager.Language.Label.MigrationMessage
                : OnBoardingDataManager.Instance.IsPlanPrepaid ? _languageManager.Language.Label.ThisIsYourNewShababiahNumber
                    : _languageManager.Language.Label.ThisIsYourNewShahryNumber;
            SecondLabelNumber = string.Empty;
            // In a migration the description stays empty, and that empty value is what later hides
            // the description section.
            DescriptionLabel = OnBoardingDataManager.Instance.IsOoMigration ? string.Empty : _languageManager.Language.Label.CongratulationDescription;
            DescriptionNumberLabel = string.Empty;
            ButtonLabel = _languageManager.Language.BtnLabel.Ok;

            // Must come after both description labels are assigned. DescriptionNumberLabel is
            // always empty here, so the result follows DescriptionLabel alone: a migration gives
            // an empty label and false, otherwise it is true unless the language text is blank or
            // whitespace.
            IsToShowDescriptionSection = !string.IsNullOrWhiteSpace(DescriptionLabel) || !string.IsNullOrWhiteSpace(DescriptionNumberLabel);

            IsLoading = false;
        }

        /// <summary>
        /// Base cleanup runs first, then TemporaryNumber is emptied and the static
        /// OnboardingNavigationManager.Clean() is called.
        /// </summary>
        public override void Clean(string key)
        {
            base.Clean(key);
            TemporaryNumber = string.Empty;
            OnboardingNavigationManager.Clean();
        }

        public RelayCommand ConfirmeButtonCommand { get; private set; }
        private RelayCommand CreateConfirmeButtonCommand()
        {
            // OnBoardingDataManager.Clean() runs before NavigateTo, so the data is cleared by the
            // time navigation starts. IsLoading is set and nothing in this lambda clears it.
            return new RelayCommand(() =>
            {
                IsLoading = true;
                OnBoardingDataManager.Clean();
                NavigateTo("NewLandingPage", NavigationStackMode.CLEAR_STACK);
            });
        }

        /// <summary>
        /// Set from PclImages in the constructor and not changed anywhere else in this class.
        /// </summary>
        public string ImageName
        {
            get => _imageName;

            set => Set(() => ImageName, ref _imageName, value);
        }
                
        public string TopHalfBackground
        {
            get => _topHalfBackground;

            set => Set(() => TopHalfBackground, ref _topHalfBackground, value);
        }

        public string BottomHalfBackground
        {
            get => _bottomHalfBackground;

            set => Set(() => BottomHalfBackground, ref _bottomHalfBackground, value);
        }

        /// <summary>
        /// This property and the text-color properties after it hold hex strings that are assigned
        /// once, in the constructor.
        /// </summary>
        public string FirstLabelTextColor
        {
            get => _firstLabelTextColor;

            set => Set(() => FirstLabelTextColor, ref _firstLabelTextColor, value);
        }

        public string SecondLabelTextColor
        {
            get => _secondLabelTextColor;

            set => Set(() => SecondLabelTextColor, ref _secondLabelTextColor, value);
        }

        public string DescTextColor
        {
            get => _descTextColor;

            set => Set(() => DescTextColor, ref _descTextColor, value);
        }

        public string DescNumberTextColor
        {
            get => _descNumberTextColor;

            set => Set(() => DescNumberTextColor, ref _descNumberTextColor, value);
        }

        public string ButtonTextColor
        {
            get => _buttonTextColor;

            set => Set(() => ButtonTextColor, ref _buttonTextColor, value);
        }

        public string CurrentNumberTextColor
        {
            get => _currentNumberTextColor;

            set => Set(() => CurrentNumberTextColor, ref _currentNumberTextColor, value);
        }

        public string DearCustomerTextColor
        {
            get => _dearCustomerTextColor;

            set => Set(() => DearCustomerTextColor, ref _dearCustomerTextColor, value);
        }

        public string CongratulationsTextColor
        {
            get => _congratulationsTextColor;

            set => Set(() => CongratulationsTextColor, ref _congratulationsTextColor, value);
        }

        public string NumberTextColor
        {
            get => _numberTextColor;

            set => Set(() => NumberTextColor, ref _numberTextColor, value);
        }

        public string BrightnessImage
        {
            get => _brightnessImage;

            set => Set(() => BrightnessImage, ref _brightnessImage, value);
        }
    }
}
