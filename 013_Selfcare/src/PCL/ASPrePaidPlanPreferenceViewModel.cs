/*
 * Lets the user review prepaid plans with the current subscription's plan listed first, then
 * confirm a choice and go to checkout. InsertPlans reads from ASPlanDataManager, and
 * ContinueButtonCommand writes SelectedPlan back to that manager's SelectedSubscription before
 * navigating, so both steps share that singleton's state.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.XamarinUtils;
using System.Threading.Tasks;
using Selfcare.Utils;

namespace Selfcare.PCL
{
    public class ASPrePaidPlanPreferenceViewModel : BasePrePaidPlanPreferenceViewModel
    {
        public ASPrePaidPlanPreferenceViewModel()
        {
            ContinueButtonCommand = CreateContinueButtonCommand();
        }

        public override void InsertPlans()
        {
            // The subscription's plan is always at index 0, and other plans keep the manager's
            // order. Example: manager list [B, A, C] with A selected gives [A, B, C], and a null
            // manager list gives just [A].
            var planList = new List<Matrixx20UnsubscribedPlan>();
            SelectedPlan = ASPlanDataManager.Instance.SelectedSubscription.Plan;
            planList.Add(SelectedPlan);
            if (ASPlanDataManager.Instance.PlanList != null)
            {
                foreach (var plan in ASPlanDataManager.Instance.PlanList)
                {
                    if (plan != SelectedPlan)
                        planList.Add(plan);
                }
            }
            PlanList.Reset(planList);
        }

        #region ContinueButtonCommand
        public RelayCommand ContinueButtonCommand { get; private set; }

        private RelayCommand CreateContinueButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                // When the footer is disabled, a tap does nothing and no navigation happens.
                if (IsFooterEnabled)
                {
                    IsLoading = true;
                    ASPlanDataManager.Instance.SelectedSubscription.Plan = SelectedPlan;
                    await DoNavigation();
                }
            });
        }
        #endregion

        public async Task DoNavigation()
        {
            NavigateTo("ASPlanCheckoutView", NavigationStackMode.NORMAL);
        }
    }
}
