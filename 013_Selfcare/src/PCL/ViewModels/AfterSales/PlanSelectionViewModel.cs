/*
 * A view model for the plan-choice screen, used in three modes: number-porting (MNP) onboarding,
 * regular onboarding, and plan change for a signed-in user. GetPlansAsync builds a Matrixx20 plan
 * request from either OnBoardingDataManager's selections or the active user's selected number. It
 * loads the catalogue into PlanCatalogueCollection, narrowing fixed-line results to the
 * technologies in FiberOnboardingManager, then rebuilds the tabs and tells the view through the
 * messenger. Titles and analytics events branch on the same mode flags, Globals.IsInMNPOnboarding
 * and Globals.IsInTheOnboarding, and on whether UserManager has an active user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.Utils;
using Selfcare.PCL.CymevikCore.Managers;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class PlanSelectionViewModel : BasePlanSelectionListViewModel
    {
        /// <summary>
        /// Reads the active user's selected number, so it needs a signed-in user with a selected
        /// number.
        /// </summary>
        public bool IsPlanPrepaid => UserManager.Instance.ActiveUser.GetSelectedNumber().IsLegacyOrDigitalPrepaid;
        public PlanSelectionViewModel()
        {
            // LoadLabels runs here so the title exists before the first load. It runs again in
            // LoadDataAsync because onboarding selections can change between visits.
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            TitleViewColor = "#000000";
            LoadLabels();
        }

        public override async Task LoadDataAsync()
        {
            // Hides any error left from an earlier attempt before loading again.
            IsToShowErrorMessageView = false;
            await base.LoadDataAsync();


            // The onboarding screen-viewed analytics event fires only when nobody is signed in.
            if (!UserManager.Instance.HasActiveUser)
            {
                if (Globals.IsInTheOnboarding)
                {
                    LogScreenViewedEvent();
                }
            }

            LoadLabels();

            // Any session that is not MNP onboarding, including a signed-in plan change, is logged
            // under the OB_PLAN screen name.
            if (Globals.IsInMNPOnboarding)
            {
                _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.MNP_CHOOSE_PLAN_PAGE);
            }
            else
                _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.OB_PLAN);
        }

        /// <summary>
        /// A signed-in user gets an empty title. The MNP key is compared case-insensitively through
        /// ToUpper, so "prepaid" matches. The onboarding redirectionKey must match exactly. A key
        /// that matches nothing, or is null, leaves TitleView unchanged.
        /// </summary>
        void LoadLabels()
        {
            if (UserManager.Instance.HasActiveUser)
            {
                TitleView = string.Empty;
                return;
            }
            if (Globals.IsInMNPOnboarding)
            {
                if (OnBoardingDataManager.Instance.MNPSelectedConnection.ConnectionKey != null)
                {
                    if (OnBoardingDataManager.Instance.MNPSelectedConnection.ConnectionKey.ToUpper() == "PREPAID")
                    {
                        TitleView = _languageManager.Language.BtnLabel.PrePaidButtonLabel;
                    }
                    else if (OnBoardingDataManager.Instance.MNPSelectedConnection.ConnectionKey.ToUpper() == "POSTPAID")
                    {
                        TitleView = _languageManager.Language.BtnLabel.PostPaidButtonLabel;
                    }
                }
            }
            else
            {
                if (OnBoardingDataManager.Instance?.OBSelectedProductType?.redirectionKey != null)
                {
                    if (OnBoardingDataManager.Instance?.OBSelectedProductType?.redirectionKey == "PREPAID")
                    {
                        TitleView = _languageManager.Language.BtnLabel.PrePaidButtonLabel;
                    }
                    else if (OnBoardingDataManager.Instance?.OBSelectedProductType?.redirectionKey == "POSTPAID")
                    {
                        TitleView = _languageManager.Language.BtnLabel.PostPaidButtonLabel;
                    }
                    else if (OnBoardingDataManager.Instance?.OBSelectedProductType?.redirectionKey == "TOURIST_PACK")
                    {
                        TitleView = _languageManager.Language.BtnLabel.TouristPack;
                    }
                }
            }
        }

        /// <summary>
        /// Examples: an onboarding redirectionKey of "TOURIST_PACK" sends MOBILE/TOURIST_PACK, and
        /// "FIXED_LINE" sends FIXED/POSTPAID. A signed-in user on a fixed line sends
        /// FIXED/CHANGE_PLAN.
        /// </summary>
        protected override async Task GetPlansAsync()
        {
            IsLoading = true;
            var requestObject = new Matrixx20PlanSelectionRequest();
            requestObject.CustomerType = "consumer";
            if (Globals.IsInMNPOnboarding)
            {
                requestObject.ProductType = "MOBILE";
                // If the porting connection has no key, RequestType stays unset and IsMNP keeps
                // its default.
                if (OnBoardingDataManager.Instance.MNPSelectedConnection.ConnectionKey != null)
                {
                    requestObject.RequestType = OnBoardingDataManager.Instance.MNPSelectedConnection.ConnectionKey;
                    requestObject.IsMNP =  true;
                }
            }
            else if (Globals.IsInTheOnboarding)
            {
                if (OnBoardingDataManager.Instance?.OBSelectedProductType?.redirectionKey != null)
                {
                    if (OnBoardingDataManager.Instance.OBSelectedProductType?.redirectionKey == "FIXED_LINE")
                    {
                        requestObject.ProductType = "FIXED";
                        requestObject.RequestType = "POSTPAID";
                        requestObject.IsMNP = false;

                    }
                    else
                    {
                        requestObject.ProductType = "MOBILE";
                        requestObject.RequestType = OnBoardingDataManager.Instance?.OBSelectedProductType?.redirectionKey;
                        requestObject.IsMNP = false;
                    }
                }
                else
                {
                    // With no product type chosen, RequestType is sent as null here.
                    requestObject.ProductType = "MOBILE";
                    requestObject.RequestType = OnBoardingDataManager.Instance?.OBSelectedProductType?.redirectionKey;
                    requestObject.IsMNP = false;
                }
            }
            else
            {
                if(UserManager.Instance.ActiveUser.GetSelectedNumber().IsFixedLine)
                {
                    requestObject.ProductType = "FIXED";
                }
                else
                {
                    requestObject.ProductType = "MOBILE";
                }
                requestObject.RequestType = "CHANGE_PLAN";
                requestObject.IsMNP = false;
                // Clears any product type left over from onboarding, so the fixed-line filtering
                // below is skipped and the full catalogue is shown.
                OnBoardingDataManager.Instance.OBSelectedProductType = null;
            }
            var response = new Matrixx20Response<List<PlanCatalogue>>();
            response = await Matrixx20PlanManager.Instance.GetPlanSpecification(requestObject);

            // A failed call and a successful but empty result are handled the same way: both show
            // the error view with response.ErrorMessage.
            if (response.HasSuccess)
            {
                if (response.Result != null && response.Result.Count > 0)
                {
                    IsToShowErrorMessageView = false;
                    // The tabs are cleared before they are rebuilt, so repeated loads do not add
                    // duplicate tabs.
                    TabLayoutElements.Clear();

                    _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.MYPLAN_PLANS_LIST_SUCCESS);
                    var planCatalogueData = new List<PlanCatalogue>();
                    if (OnBoardingDataManager.Instance?.OBSelectedProductType?.redirectionKey != null)
                    {
                        if (OnBoardingDataManager.Instance.OBSelectedProductType?.redirectionKey == "FIXED_LINE")
                        {
                            // Plans are collected in the order of the available technologies. For
                            // example, technologies [A, B] give all category-A plans, then all
                            // category-B plans. With no technologies listed, the unfiltered result
                            // is used.
                            if (FiberOnboardingManager.Instance.FixedRequestData.availableTechnologies?.Count > 0)
                            {
                                for (int i = 0; i < FiberOnboardingManager.Instance.FixedRequestData.availableTechnologies.Count; i++)
                                {
                                    // ToList runs the filter inside this iteration, so the lambda
                                    // reads the current value of i rather than a later one.
                                    planCatalogueData.AddRange(response.Result.Where(item => item.PlanCategory == FiberOnboardingManager.Instance.FixedRequestData.availableTechnologies[i].AvailableService.Technology).ToList());
                                }

                                PlanCatalogueCollection.Reset(planCatalogueData);
                            }
                            else
                            {
                                PlanCatalogueCollection.Reset(response.Result);

                            }
                        }
                        else
                        {
                            PlanCatalogueCollection.Reset(response.Result);

                        }
                    }
                    else
                    {
                        PlanCatalogueCollection.Reset(response.Result);

                    }
                    // One tab per catalogue entry. Each tab's Index is the entry's position and
                    // its Title is the entry's PlanCategory.
                    for (int i = 0; i < PlanCatalogueCollection.Count; i++)
                    {
                        var plan = PlanCatalogueCollection[i];
                        TabLayoutElements.Add(new OoTabLayoutElement
                        {
                            Index = i,
                            Title = plan.PlanCategory
                        });
                    }
                    // The first tab is selected before the "LoadTabs" message is sent, so the view
                    // already sees index 0 when it rebuilds.
                    SelectedTabIndex = 0;
                    Messenger.Default.Send("JustDoIt", "LoadTabs");

                    // Tabs are shown only when there are at least two categories to switch
                    // between.
                    if (PlanCatalogueCollection.Count > 1)
                    {
                        IsToShowTabs = true;
                    }
                    else
                    {
                        IsToShowTabs = false;
                    }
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
            // The loading indicator is cleared only after the response has been handled, on both
            // the success path and the error path.
            IsLoading = false;

        }

        /// <summary>
        /// The chosen plan is stored in OnBoardingDataManager for the next screen to read. The
        /// click event is logged with the plan name inserted into the constant's format string, and
        /// then the operator-selection view opens.
        /// </summary>
        public void ChooseMNPPlan(PlanSpecification plan)
        {
            OnBoardingDataManager.Instance.SelectedPlanSpecification = plan;
            _clevertapService?.PushClickEventWithProperties(string.Format(CleverTapConstants.ButtonActionName.MNP_CHOOSE_PLAN_SELECTED, plan.planName));
            NavigateTo("MNPChooseOperatorView", NavigationStackMode.NORMAL);
        }

        /// <summary>
        /// Sends the onboarding step-4 "Add a Plan" event with the selected product title and SIM
        /// name. Any exception is swallowed, including one from a missing product or SIM selection,
        /// so analytics never interrupts loading the screen.
        /// </summary>
        public void LogScreenViewedEvent()
        {
            try
            {
                Dictionary<string, object> properties = new Dictionary<string, object>
                    {
                        {Globals.GoogleAnalyticsConstants.StepName, "Add a Plan"},
                        {Globals.GoogleAnalyticsConstants.StepNumber, "4"},
                        {Globals.GoogleAnalyticsConstants.Action, "Screen Viewed"},
                        {Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title},
                        {Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.OBSelectedSimType.name}

                    };
                _googleAnalyticsService?.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, properties);
            }
            catch (Exception)
            {
            }
        }
    }
}
