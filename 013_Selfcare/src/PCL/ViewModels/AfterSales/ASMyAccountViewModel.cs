/*
 * Runs the side-menu "My account" screen. The constructor fixes colors, hides the back button,
 * clears the onboarding step and creates an empty item collection and the edit-profile command.
 * LoadDataAsync waits for the base load, sets the title and the user's name and photo, and
 * rebuilds the account items. It adds one credit-limit row only for POSTPAID_DIGITAL numbers.
 * EditProfile navigation goes through NativeOrMvvmNavigateTo.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using Selfcare.BL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using System.Threading.Tasks;


namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class ASMyAccountViewModel : BaseSideMenuViewModel
    {
        protected string _userDefaultImage;
        public string UserDefaultImage
        {
            get { return _userDefaultImage; }
            set => Set(() => UserDefaultImage, ref _userDefaultImage, value);
        }
        protected string _userImageURL;
        public string UserImageURL
        {
            get { return _userImageURL; }
            set => Set(() => UserImageURL, ref _userImageURL, value);
        }
        protected string _userNameText;
        public string UserNameText
        {
            get { return _userNameText; }
            set => Set(() => UserNameText, ref _userNameText, value);
        }
        protected string _userInfoText;
        public string UserInfoText
        {
            get { return _userInfoText; }
            set => Set(() => UserInfoText, ref _userInfoText, value);
        }
        protected string _editProfileText;
        public string EditProfileText
        {
            get { return _editProfileText; }
            set => Set(() => EditProfileText, ref _editProfileText, value);
        }
        protected FastObservableCollection<MyAccountItem> _accountCollection;
        public FastObservableCollection<MyAccountItem> MyAccountCollection
        {
            get { return _accountCollection; }
            set => Set(() => MyAccountCollection, ref _accountCollection, value);
        }

        protected string _userNameTextColor;
        public string UserNameTextColor
        {
            get { return _userNameTextColor; }
            set => Set(() => UserNameTextColor, ref _userNameTextColor, value);
        }
        protected string _userInfoTextColor;
        public string UserInfoTextColor
        {
            get { return _userInfoTextColor; }
            set => Set(() => UserInfoTextColor, ref _userInfoTextColor, value);
        }
        protected string _editProfileTextColor;
        public string EditProfileTextColor
        {
            get { return _editProfileTextColor; }
            set => Set(() => EditProfileTextColor, ref _editProfileTextColor, value);
        }
        /// <summary>
        /// Colors are fixed values, and the edit-profile link gets its own color distinct from the
        /// black name and info text.
        /// </summary>
        public ASMyAccountViewModel()
        {
            IsToHideBackButton = true;
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
            BackgroundColor = "#FFFFFF";
            UserNameTextColor = "#000000";
            UserInfoTextColor = "#000000";
            EditProfileTextColor = "#ED1C24";
            MyAccountCollection = new FastObservableCollection<MyAccountItem>();
            NavigateToEditProfile = CreateNavigateToEditProfile();

        }

        /// <summary>
        /// Title and button labels are set after the base load on each call, so a language change
        /// is picked up on the next load.
        /// </summary>
        public async override Task LoadDataAsync()
        {
            IsLoading = true;
            await base.LoadDataAsync();
            TitleView = _languageManager.Language.Title.AfterSales.MyAccountTitle;
            EditProfileText = _languageManager.Language.BtnLabel.EditProfile;
            // Without an active user, the name, photo and account items keep their previous
            // values.
            if (UserManager.Instance.HasActiveUser)
            {
                var user = UserManager.Instance.ActiveUser;
                UserNameText = user.FullName;
                // The info line is always cleared to an empty string.
                UserInfoText = "";
                UserImageURL = user.ProfilePhotoURI;
                // Kept alongside the photo URL so the view has a default picture when the URL
                // gives no image.
                UserDefaultImage = PclImages.DefaultProfilePhoto;
                CreateAccountCollection();
            }
            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.MY_ACCOUNT);
            IsLoading = false;
        }
        /// <summary>
        /// Builds a fresh list and swaps it in with Reset, so rows from an earlier load are
        /// replaced rather than duplicated. For a number that is not POSTPAID_DIGITAL, the list is
        /// empty and the collection ends up cleared.
        /// </summary>
        protected void CreateAccountCollection()
        {
            var MyAccountCollectionList = new List<MyAccountItem>();
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL)
            {
                MyAccountCollectionList.Add(new MyAccountItem
                {
                    IconId = PclImages.CreditLimitCard_Icon,
                    Title = _languageManager.Language.Label.CreditLimit,
                    Value = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, UserManager.CreditLimit.ToString()),
                    PageKey = "ASChangeCreditLimitView"
                });
            }

            MyAccountCollection.Reset(MyAccountCollectionList);
        }
        public RelayCommand NavigateToEditProfile { get; private set; }
        /// <summary>
        /// Sets IsLoading to true before navigating, and this command never sets it back to false.
        /// After navigation it pushes the edit-profile click event when the analytics service
        /// exists.
        /// </summary>
        private RelayCommand CreateNavigateToEditProfile()
        {
            return new RelayCommand(() =>
            {
                IsLoading = true;
                NativeOrMvvmNavigateTo("EditProfileView");
                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.EDIT_PROFILE_BTN);
                return;
            });
        }


    }
}
