/*
 * Lists the B2B prepaid plans offered to the user and routes a chosen plan onward. DataAccessAsync
 * fetches the plans from Matrixx20PlanManager and replaces PlanCollection's contents with them, or
 * shows a failure screen; LoadDataAsync only sets the labels. The details command opens
 * B2BPlanOfferDetailsView and the select command opens B2BPlanOffersCheckoutView, each passing the
 * tapped plan as the navigation parameter that the checkout model casts back during loading.
 */
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;

namespace Selfcare.PCL.ViewModels.B2B.B2BPrepaid
{
    public class B2BPlanOffersViewModel : Matrixx20BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Created once in the constructor and refilled in place, so the view's binding to it stays
        /// attached.
        /// </summary>
        protected FastObservableCollection<B2BPlanOfferResponseModel> _planCollection;
        private bool _isPlanSelected;
        private bool _isAutoRenewSelected;
        protected string _labelContinueButton;
        #endregion

        #region Constructors

        public B2BPlanOffersViewModel()
        {
            PlanDetailsCommand = GoToPlanDetailsCommand();
            PlanSelectCommandExecute = PlanSelectCommand();
            PlanCollection = new FastObservableCollection<B2BPlanOfferResponseModel>();
        }
        #endregion

        #region Command Binders
        public FastObservableCollection<B2BPlanOfferResponseModel> PlanCollection
        {
            get { return _planCollection; }
            set
            {
                Set(() => PlanCollection, ref _planCollection, value);
            }
        }
        /// <summary>
        /// Plain setters: unlike the properties that use Set, changes here raise no notification.
        /// </summary>
        public bool IsPlanSelected
        {
            get { return _isPlanSelected; }
            set
            {
                _isPlanSelected = value;
            }
        }

        public bool IsAutoRenewnSelected
        {
            get { return _isAutoRenewSelected; }
            set
            {
                _isAutoRenewSelected = value;
            }
        }

        public string LabelContinueButton
        {
            get { return _labelContinueButton; }
            set { Set(() => LabelContinueButton, ref _labelContinueButton, value); }
        }
        #endregion

        #region Load Data Method

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();

            LoadLabels();

        }

        private void LoadLabels()
        {
            TitleView = _languageManager.Language.Label.PlanLabel;
            LabelContinueButton = _languageManager.Language.BtnLabel.ProceedBtn;
        }



        #endregion

        #region Private Methods




        public void ToggleDetailsVisibility()
        {

        }

        protected override async Task DataAccessAsync()
        {
            IsLoading = true;
            var response = await Matrixx20PlanManager.Instance.GetAvailableB2BPrepaidPlans();
            // The list is replaced only when the call succeeds with a non-null result. On failure
            // the previous items remain and the error screen opens.
            if (response.Result != null && response.HasSuccess)
            {
                PlanCollection.ClearAll();
                PlanCollection.Reset(response.Result);
            }

            else
            {
                ShowPlanDialogFailure();
            }

            IsLoading = false;
        }

        private void ShowPlanDialogFailure()
        {
            ShowErrorScreen(_languageManager.Language.Label.FailureTitle, _languageManager.Language.Label.FailureDescriptionLabel, _languageManager.Language.BtnLabel.BackToHome, "payment_failure", GoHomeCommand, GoHomeCommand);
        }

        #endregion
        #region PlanSelectCommand
        public RelayCommand<B2BPlanOfferResponseModel> PlanDetailsCommand { get; set; }
        private RelayCommand<B2BPlanOfferResponseModel> GoToPlanDetailsCommand()
        {
            return new RelayCommand<B2BPlanOfferResponseModel>((plan) =>
            {
                NavigateTo("B2BPlanOfferDetailsView", plan);
            });
        }

        public RelayCommand<B2BPlanOfferResponseModel> PlanSelectCommandExecute { get; set; }
        protected RelayCommand<B2BPlanOfferResponseModel> PlanSelectCommand()
        {
            return new RelayCommand<B2BPlanOfferResponseModel>((plan) =>
            {
                // The plan passed here becomes the checkout model's planSelectedModel.
                NavigateTo("B2BPlanOffersCheckoutView", plan);
            });
        }

        #endregion

        #region Cleanup Methods
        /// <summary>
        /// Empties the plan collection after the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            PlanCollection.Clear();
        }
        #endregion
    }
}
