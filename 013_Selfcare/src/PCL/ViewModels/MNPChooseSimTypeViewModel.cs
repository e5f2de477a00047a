/*
 * Loads the SIM types offered for the current MNP onboarding request and records the one the user
 * picks. LoadDataAsync asks MNPOnboardingManager for SIM details, using the MNP token and selected
 * connection key from the shared OnBoardingDataManager.Instance. It then fills MNPSimCollection
 * and the info text, or shows the error view. NavigateToPlan writes the chosen SIM and one catalog
 * product back into that same shared state before opening plan selection, so earlier onboarding
 * steps must already have set the connection. The two commands close the e-SIM bottom sheet, and
 * one of them also opens plan selection.
 */
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using Plugin.FilePicker;
using Plugin.Media.Abstractions;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.BL;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.BL.Manager.OON;
using Selfcare.PCL.Legacy.BL.Models.MNP;
using Selfcare.PCL.Legacy.DAL.Models.MNP;
using Selfcare.PCL.Matrixx.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.Resources;
using Selfcare.PCL.Utils;
using Selfcare.PCL.Utils.Digital;
using Selfcare.PCL.Utils.Interfaces;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL.ViewModels
{
    public class MNPChooseSimTypeViewModel : Matrixx20BaseNavigationViewModel
    {
        #region prop
        protected FastObservableCollection<MNPSimDetails> _MNPSimCollection;
        private string _headerTitle;
        protected MNPSimTypeResponse _MNPSimTypeResponse;
        private string _mNPChooseSimInfoDescText;

        #endregion
        public MNPChooseSimTypeViewModel()
        {
            NavigationBarColor = ColorExtension.WHITE;
            BackgroundColor = ColorExtension.WHITE;
            TitleViewColor = ColorExtension.BLACK;
            // Labels are set here so they show before data arrives, and LoadDataAsync sets them
            // again after the fetch.
            LoadLabels();
            IsToShowErrorMessageView = false;
            MNPSimCollection = new FastObservableCollection<MNPSimDetails>();
            OBProgressBarProgress = 30;
            GoESimSelectionCommand = CreateESimSelectionCommand();
            GoDismissCommand = CreateDismissCommand();
        }

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            await GetSimDetailsAsync();
            LoadLabels();

            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.MNP_CHOOSE_SIM_TYPE_PAGE);
        }

        #region Labels

        private void LoadLabels()
        {
            TitleView = _languageManager.Language.Label.ChooseSimType;
            HeaderTitle = _languageManager.Language.Label.WhichSimType;
        }


        #endregion

        /// <summary>
        /// There are three outcomes. A success with a Result fills the list, the response and the
        /// info text. A success with a null Result, or a failure, shows the error view with
        /// result.ErrorMessage. Reset replaces the whole list contents rather than appending to
        /// them.
        /// </summary>
        protected async Task GetSimDetailsAsync()
        {
            IsLoading = true;
            // Needs MNPSelectedConnection to be set on OnBoardingDataManager before this page
            // loads.
            var mnpSimTypeRequest = new MNPSimTypeRequest(OnBoardingDataManager.Instance.MNPToken, OnBoardingDataManager.Instance.MNPSelectedConnection.ConnectionKey);
            var result = await MNPOnboardingManager.Instance.GetMNPSimDetails(mnpSimTypeRequest);

            if (result.HasSuccess)
            {
                if (result.Result != null)
                {
                    IsToShowErrorMessageView = false;
                    MNPSimTypeResponse = result.Result;
                    MNPSimCollection.Reset(result.Result.simDetails);
                    MNPChooseSimInfoDescText = result.Result.infoText;
                }
                else
                {
                    IsToShowErrorMessageView = true;
                    ErrorMessageViewTitleText = result.ErrorMessage;
                }
                
            }
            else
            {
                IsToShowErrorMessageView = true;
                ErrorMessageViewTitleText = result.ErrorMessage;
            }

            IsLoading = false;
        }

        #region Widget Actions

        public RelayCommand<OBSIMDetails> GoESimSelectionCommand
        {
            get; set;
        }

        private RelayCommand<OBSIMDetails> CreateESimSelectionCommand()
        {
            // The command parameter is ignored. It closes the bottom sheet and opens plan
            // selection without writing a SIM choice, unlike NavigateToPlan.
            return new RelayCommand<OBSIMDetails>(async (response) =>
            {
                djv.DismissOGESimSelectionBottomSheetDialog();
                NavigateTo("PlanSelectionView");
            });
        }

        public RelayCommand GoDismissCommand
        {
            get; set;
        }

        private RelayCommand CreateDismissCommand()
        {
            return new RelayCommand(async () =>
            {
                djv.DismissOGESimSelectionBottomSheetDialog();
            });
        }
        #endregion
        #region Properties

        public FastObservableCollection<MNPSimDetails> MNPSimCollection
        {
            get { return _MNPSimCollection; }
            set { Set(() => MNPSimCollection, ref _MNPSimCollection, value); }
        }

        public string HeaderTitle
        {
            get { return _headerTitle; }
            set { Set(() => HeaderTitle, ref _headerTitle, value); }
        }

        public MNPSimTypeResponse MNPSimTypeResponse
        {
            get { return _MNPSimTypeResponse; }
            set
            {
                Set(() => MNPSimTypeResponse, ref _MNPSimTypeResponse, value);
            }
        }
        public string MNPChooseSimInfoDescText
        {
            get
            {
                return _mNPChooseSimInfoDescText;
            }
            set
            {
                Set(() => MNPChooseSimInfoDescText, ref _mNPChooseSimInfoDescText, value);
            }
        }
        #endregion

        #region Navigation
        /// <summary>
        /// index refers to the list from the last load and must be within its range. SelectProducts
        /// is cleared first, so it ends up holding exactly one SIM catalog item.
        /// </summary>
        public void NavigateToPlan(int index)
        {
            OnBoardingDataManager.Instance.MNPSelectedSimType = MNPSimCollection[index];
            OnBoardingDataManager.Instance.SelectProducts.Clear();
            // Only a ConnectionKey of exactly "POSTPAID" picks the postpaid catalog, and any other
            // key falls to prepaid. For example, "PREPAID" with a given SIM type adds the PREPAID
            // catalog entry for that type.
            if (OnBoardingDataManager.Instance.MNPSelectedConnection.ConnectionKey == "POSTPAID")
            {
                OnBoardingDataManager.Instance.SelectProducts.Add(DigitalMNPRequestBuilder.GetSimCatalog(PCL.CymevikData.Enums.Matrixx20SubscriptionTypeEnum.POSTPAID,
                OnBoardingDataManager.Instance.MNPSelectedSimType.type));
            }
            else
            {
                OnBoardingDataManager.Instance.SelectProducts.Add(DigitalMNPRequestBuilder.GetSimCatalog(PCL.CymevikData.Enums.Matrixx20SubscriptionTypeEnum.PREPAID,
                OnBoardingDataManager.Instance.MNPSelectedSimType.type));
            }
            // The event name is formatted with the selected SIM type before navigation.
            _clevertapService?.PushClickEventWithProperties(string.Format(CleverTapConstants.ButtonActionName.MNP_CHOOSE_SIM_TYPE_SELECTED, OnBoardingDataManager.Instance.MNPSelectedSimType?.type));
            NavigateTo("PlanSelectionView");
        }
        #endregion
    }
}
