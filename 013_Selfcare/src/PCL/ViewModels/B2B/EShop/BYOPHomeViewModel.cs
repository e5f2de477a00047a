/*
 * Shows a saved-plans-only version of the plan listing inherited from BaseShowAllPlansViewModel.
 * LoadDataAsync clears the block flag and message, clears the service manager's cached plans, sets
 * saved-only mode and then runs the base load. That base load calls the LoadPostPlans override,
 * which loads nothing here. LoadSavedPlans fills SavedPlans and puts an entry with ID "-100"
 * first, even when the fetch fails.
 */
using System;
using System.Threading.Tasks;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.XamarinUtils;

namespace Selfcare.PCL.ViewModels.B2B.EShop
{
    public class BYOPHomeViewModel : BaseShowAllPlansViewModel
    {
        /// <summary>
        /// Opens on the saved-plans tab with the create-plan option shown. A plan picked through
        /// the base CreatePlanCommand opens BYOPSelectPlanView instead of the default page.
        /// </summary>
        public BYOPHomeViewModel()
        {
            ShowCreatePlan = true;
            IsStandardPlanSelected = false;

            NextPageName = "BYOPSelectPlanView";
            IsToHideCartButton = true;
        }
        
        public override async Task LoadDataAsync()
        {
            try
            {
                // A call that overlaps a running load returns here, before any flag or message is
                // reset.
                if (IsBusy)
                {
                    return;
                }

                // The block is cleared at the start of each load, so AddByopButtonCommand is
                // blocked again only if this load fails with a RequestError.
                isBlackListed = false;
                BlackListedMessage = string.Empty;
                
                IsBusy = true;
                IsLoading = true;

                EShopServiceManager.ClearCachedPlans();

                ShowSavedPlanOnly = true;

                TitleView = _languageManager.Language.Title.ManageSavedPlans;

                await base.LoadDataAsync();
            }
            catch (Selfcare.DAL.Base.RequestError ex)
            {
                // A RequestError marks the user as blocked and keeps its message, which
                // AddByopButtonCommand then shows instead of opening the create-plan page.
                isBlackListed = true;
                BlackListedMessage = ex.Message;

                ErrorShowWarningMessage(ex.Message);
            }
            catch (Exception)
            {
                ErrorShowWarningMessage(_languageManager.Language.Error.Oops);
            }
            finally
            {
                IsBusy = false;
                IsLoading = false;
            }
        }

        /// <summary>
        /// Left empty, so the base load, which calls this hook, fetches no standard post-paid plans
        /// for this screen.
        /// </summary>
        protected override async Task LoadPostPlans()
        {
        }

        protected override async Task LoadSavedPlans()
        {
            isBlackListed = false;
            BlackListedMessage = string.Empty;
            var savedPlans = new Extensions.FastObservableCollection<PlanViewModel>();

            try
            {
                IsLoading = true;

                savedPlans = (await EShopServiceManager.GetSavedPlans());
            }
            catch (Selfcare.DAL.Base.RequestError ex)
            {
                isBlackListed = true;
                BlackListedMessage = ex.Message;

                ErrorShowWarningMessage(ex.Message);
            }
            catch (Exception ex)
            {
                ErrorShowWarningMessage(ex.Message);
            }
            finally
            {
                // Runs even when the fetch throws, so SavedPlans always holds at least the "-100"
                // entry at index 0, ahead of any fetched plans. On failure, savedPlans is still
                // the empty collection created above.
                savedPlans.Insert(0, new PlanViewModel { ID = "-100" });

                // A new collection is assigned, so the SavedPlans property setter raises the
                // change.
                SavedPlans = new Extensions.FastObservableCollection<PlanViewModel>(savedPlans);

                IsLoading = false;
            }
        }
    }
}
