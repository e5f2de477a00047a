/*
 * Lets the user confirm a chosen plan in the change-plan flow before the summary screen. The
 * activate command first runs the inherited `ValidateModel`; only on success does it ask
 * `B2BChangeBasePlanServiceManager` for the ETC amount of the plan in
 * `_eshopManager.SelectedPlan`. It copies the amount and override flag onto the shared e-shop
 * manager, which the summary view model later reads as `UpfrontCost`, and then navigates to the
 * summary. A negative amount shows a generic error and stops. `IsBusy` keeps a second tap from
 * starting another request while one is running.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Newtonsoft.Json;
using Selfcare.DAL.Base;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.B2B.NavigationParams;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.Models;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

namespace Selfcare.PCL.ViewModels.B2B.EShop
{
    public class ChangePlanSelectedViewModel : EShopSelectPlanViewModel
    {

        #region MemberFields

        private bool _upgrading;

        #endregion

        #region Constructors

        public ChangePlanSelectedViewModel() : base()
        {
            // The command is created before `_eshopManager` is set below; this works because the
            // manager is only read when the command runs.
            ActivateButtonCommand = ActivatePlanCommand();

            IsCreatePlan = false;
            IsChangePlan = true;

            IsToHideBackButton = false;
            IsToHideMenuButton = true;
            IsToHideCloseButton = true;
            IsToHideCartButton = true;
            IsToHideHelpButton = false;
            IsToHideChatButton = true;

            // `_eshopManager` is an inherited field, set here from the IoC container.
            // `ActivatePlan` reads `SelectedPlan` from it and writes the results back to it.
            _eshopManager = SimpleIoc.Default.GetInstance<IB2BEShopManager>();

            ActivateButtonText = _languageManager.Language.BtnLabel.Activate;
            ShoppingViewModelName = "ChangePlanSummaryView";
        }

        #endregion

        #region Overrides

        public async override Task LoadDataAsync()
        {
            await base.LoadDataAsync();

            TitleView = _languageManager.Language.Title.ActivePlans;
        }

        #endregion

        #region View Properties

        public bool Upgrading
        {
            get => _upgrading;
            set => Set(() => Upgrading, ref _upgrading, value);
        }

        #endregion

        #region ICommands

        public RelayCommand ActivateButtonCommand { get; private set; }

        private RelayCommand ActivatePlanCommand()
        {
            return new RelayCommand(async () =>
            {
                // An invalid model ends the command quietly here; any message is left to
                // `ValidateModel`.
                var isModelValid = await ValidateModel();

                if (isModelValid)
                {
                    await ActivatePlan();
                }
            });
        }

        #endregion
        #region Private methods

        private async Task ActivatePlan()
        {
            // Returns silently if an activation is already in progress; the `finally` block below
            // is what clears `IsBusy` again.
            if (IsBusy) return;
                IsBusy = true;
            IsLoading = true;
            try
            {
                //:: Services Preparations
                var result = await B2BChangeBasePlanServiceManager.GetETCAmount(_eshopManager.SelectedPlan.ID, _eshopManager.SelectedPlan.IsBYOP);
                // Both values are written to the manager before the sign check, so a negative
                // amount is still stored even though navigation is skipped.
                _eshopManager.UpfrontCost = result.Amount;
                _eshopManager.IsETCOverrride = result.IsETCOverrride;

                // A negative amount counts as a failed lookup; the `return` still passes through
                // `finally`, which resets `IsLoading` and `IsBusy`.
                if (result.Amount < 0) {
                    ErrorShowWarningMessage(_languageManager.Language.Error.SomethingWentWrong);
                    return;
                }

                // `Upgrading` is true only when the amount is exactly 0. For example, 0 gives true
                // and 12.5 gives false; negative amounts never reach this line.
                Upgrading = (result.Amount > 0) ? false : true;
                NavigateTo("ChangePlanSummaryView");
            }
            catch (RequestError dalError)
            {
                IsLoading = false;
                // Service errors show their own message; any other exception below shows the
                // generic text instead.
                ErrorShowWarningMessage(dalError.Message);
            }
            catch (Exception)
            {
                IsLoading = false;
                ErrorShowWarningMessage(_languageManager.Language.Error.SomethingWentWrong);
            }
            finally
            {
                IsLoading = false;
                IsBusy = false;
            }

        }

        #endregion

    }
}
