/*
 * Backs the screen where the user picks a number-porting service type before choosing a SIM.
 * LoadDataAsync fetches the product details and fills MNPConnectionCollection from them; the view
 * binds the user's choice to MNPSelectedConnection. That choice enables VerifyCommand. When run,
 * the command writes the choice, a fresh onboarding id and the plan type into the shared
 * OnBoardingDataManager instance, then navigates on. The fetch also stores the porting token and
 * the full response in that instance, so the result is shared with code outside this view model.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.DAL.Models.MNP;
using Selfcare.PCL.Matrixx.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

namespace Selfcare.PCL.ViewModels.MNP
{
    public class MNPChooseProductViewModel : Matrixx20BaseNavigationViewModel
    {
        #region Constructors

        public MNPChooseProductViewModel()
        {
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            TitleViewColor = "#000000";
            LoadLabels();
            IsToShowErrorMessageView = false;
            // The collection is created once here, and GetProductDetailsAsync fills it with Reset
            // rather than swapping in a new instance.
            MNPConnectionCollection = new FastObservableCollection<ConnectionModel>();
            // Built while no selection exists, so the command starts disabled. The selection
            // setter uses a null-conditional call, so it tolerates a selection made before this
            // assignment.
            VerifyCommand = CreateVerifyButtonCommand();
            OBProgressBarProgress = 20;
        }

        private void LoadLabels()
        {
            TitleView = _languageManager.Language.Label.ChooseService;
            VerifyButtonTitle = _languageManager.Language.Label.NextStep;
            MNPChooseProductTitleText = _languageManager.Language.Label.SelectService;
        }

        #endregion

        #region Protected Members

        protected MNPProductDetailResponse _MNPProductDetail;

        protected FastObservableCollection<ConnectionModel> _MNPConnectionCollection;

        private string _verifyButtonTitle;

        protected ConnectionModel _MNPSelectedConnection;

        protected string _mNPChooseProductTitleText;

        #endregion

        #region Public Members

        /// <summary>
        /// Runs the base load, then the fetch, then reloads the labels, and only then records the
        /// screen-view analytics event.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            await GetProductDetailsAsync();
            LoadLabels();
            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.MNP_CHOOSE_SERVICE_TYPE_PAGE);
        }

        /// <summary>
        /// IsLoading wraps the whole request. On a response with a non-empty list, the list
        /// replaces the collection; on anything else, the error view is shown instead.
        /// </summary>
        protected async Task GetProductDetailsAsync()
        {
            IsLoading = true;
            // The global flag is set before the request, so it stays set whether or not the fetch
            // succeeds.
            Globals.IsInMNPOnboarding = true;
            var response = await MNPOnboardingManager.Instance.GetMNPProductDetails();
            if (response.HasSuccess)
            {
                // A successful response with a null result or zero connections is handled like a
                // failed one, and the error title is still taken from response.ErrorMessage.
                if (response.Result != null && response.Result.Connections.Count > 0)
                {
                    IsToShowErrorMessageView = false;
                    _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.MYPLAN_PLANS_LIST_SUCCESS);
                    MNPProductDetail = response.Result;
                    OnBoardingDataManager.Instance.MNPToken = response.Result.MNPToken;
                    OnBoardingDataManager.Instance.MNPProductDetailResponse = response.Result;
                    MNPConnectionCollection.Reset(response.Result.Connections);
                }
                else
                {
                    IsToShowErrorMessageView = true;
                    ErrorMessageViewTitleText = response.ErrorMessage;
                }
            }
            else
            {
                IsToShowErrorMessageView = true;
                ErrorMessageViewTitleText = response.ErrorMessage;
            }
            IsLoading = false;
        }
        #endregion

        #region RelayCommands

        /// <summary>
        /// Navigate to MNP choose SIM View
        /// </summary>
        public RelayCommand VerifyCommand { get; private set; }

        private RelayCommand CreateVerifyButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                // Guid "N" format is 32 hex digits with no hyphens, so keeping the first 30 gives
                // a 30-character id. Each press generates a new id and overwrites the previous
                // one.
                OnBoardingDataManager.Instance.MNPOnBoardingUuid = Guid.NewGuid().ToString("N").Substring(0, 30);
                OnBoardingDataManager.Instance.MNPSelectedConnection = MNPSelectedConnection;
                _clevertapService?.PushClickEventWithProperties(string.Format(CleverTapConstants.ButtonActionName.MNP_CHOOSE_SERVICE_TYPE_SELECTED, MNPSelectedConnection?.ConnectionKey));
                // Only the exact key "POSTPAID" maps to postpaid; any other key, including a
                // different casing, becomes prepaid. This line dereferences the selection, unlike
                // the analytics call above it; the command only runs once a selection exists.
                OnBoardingDataManager.Instance.SelectedPlanType = MNPSelectedConnection.ConnectionKey == "POSTPAID" ? Matrixx20SubscriptionTypeEnum.POSTPAID : Matrixx20SubscriptionTypeEnum.PREPAID;
                NavigateTo("MNPChooseSimView", NavigationStackMode.NORMAL);
            }, () => MNPSelectedConnection != null, false);

        }
        #endregion

        #region Public Properties

        public MNPProductDetailResponse MNPProductDetail
        {
            get => _MNPProductDetail;
            set => Set(() => MNPProductDetail, ref _MNPProductDetail, value);
        }

        public FastObservableCollection<ConnectionModel> MNPConnectionCollection
        {
            get => _MNPConnectionCollection;
            set => Set(() => MNPConnectionCollection, ref _MNPConnectionCollection, value);
        }

        public string VerifyButtonTitle
        {
            get => _verifyButtonTitle;
            set => Set(() => VerifyButtonTitle, ref _verifyButtonTitle, value);
        }

        public ConnectionModel MNPSelectedConnection
        {
            get => _MNPSelectedConnection;
            set
            {
                // Set returns true only when the value actually changes, so choosing the same
                // connection again does not re-raise CanExecuteChanged.
                if (Set(() => MNPSelectedConnection, ref _MNPSelectedConnection, value))
                    VerifyCommand?.RaiseCanExecuteChanged();
            }
        }

        public string MNPChooseProductTitleText
        {
            get => _mNPChooseProductTitleText;
            set => Set(() => MNPChooseProductTitleText, ref _mNPChooseProductTitleText, value);
        }
        #endregion
    }
}
