/*
 * Loads the postpaid plans offered to a prepaid customer moving to postpaid, groups them into
 * category tabs and fills a dropdown with the user's prepaid mobile numbers. LoadDataAsync sets
 * the screen's labels and visibility, records the screen view, then runs the base load.
 * GetPlansAsync asks for either a CVM offer or the general pre-to-post catalogue, depending on the
 * shared ASPlanDataManager flag. On a non-empty result it builds the tabs and the number list and
 * marks the pre-to-post flow; on an empty or failed result it shows a dialog bound to
 * GoCancelAndBackCommand.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selfcare.BL.Enum;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Models;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class ASPreToPostPlansViewModel: BasePlanSelectionListViewModel
    {
        public ASPreToPostPlansViewModel() : base()
        {
        }

        public override async Task LoadDataAsync()
        {
            BackImage = PclImages.Back_Icon;
            IsToHideBackButton = false;
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            SecondButtonText = string.Empty;
            ThirdButtonText = string.Empty;
            ButtonsInfoLabel = "";
            IsToShowSmartSimCard = false;
            IsToShowSelectPlanTitles = false;
            IsToShowChooseNumberLayout = true;

            // The number dropdown is hidden when arriving from a CVM offer.
            IsToShowMSISDNDropDown = !ASPlanDataManager.Instance.IsFromCVMOffersPreToPost;
            PreToPostChooseNumberTitle = _languageManager.Language.Label.RecommendedPostpaidPlans;
            PreToPostChooseNumberDesc = _languageManager.Language.Label.HandpickedOffersJustForYou;
            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.PRETOPOST);
            await base.LoadDataAsync();
        }

        protected override async Task GetPlansAsync()
        {
            var selectedNumber = UserManager.Instance.ActiveUser.GetSelectedNumber();

            Matrixx20PlanSelectionRequest request = new Matrixx20PlanSelectionRequest();
            request.IsCVMOffer = ASPlanDataManager.Instance.IsFromCVMOffersPreToPost;
            // A CVM request carries the selected inbox promotion's Id as plan id and cvm_offer as
            // request type; otherwise the plan id is empty and the type is PRE_TO_POST.
            request.PlanId = ASPlanDataManager.Instance.IsFromCVMOffersPreToPost ? ASPlanDataManager.Instance.SelectedInboxPromotion.Id.ToString() : "";
            request.CustomerType = "consumer";
            request.IsMNP = false;
            request.ProductType = UserManager.Instance.ActiveUser.GetSelectedNumber().ProductFamily.ToString();
            request.RequestType = ASPlanDataManager.Instance.IsFromCVMOffersPreToPost ? "cvm_offer" : "PRE_TO_POST";

            Matrixx20Response<List<PlanCatalogue>> response = new Matrixx20Response<List<PlanCatalogue>>();

            response = await Matrixx20PlanManager.Instance.GetPlanSpecification(request);

            if (response.HasSuccess)
            {
                if (response != null && response.Result?.Count > 0)
                {
                    // Tabs are rebuilt from scratch: one per catalogue entry, indexed by its
                    // position and titled with its plan category.
                    TabLayoutElements.Clear();
                    _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.MYPLAN_PLANS_LIST_SUCCESS);

                    // Reset all plans collection
                    PlanCatalogueCollection.Reset(response.Result);
                    //A Loop PlanCatalogueCollection And Add Each thing in OoTabLayoutElement
                    for (int i = 0; i < PlanCatalogueCollection.Count; i++)
                    {
                        var planCatalogue = PlanCatalogueCollection[i];
                        TabLayoutElements.Add(new OoTabLayoutElement()
                        {
                            Index = i,
                            Title = planCatalogue.PlanCategory
                        });
                    }
                    // The first tab is selected before the LoadTabs message is sent.
                    SelectedTabIndex = 0;
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<string>("JustDoIt", "LoadTabs");
                    // Tabs are shown only when there are at least two categories; a single
                    // category is shown without them.
                    if (PlanCatalogueCollection.Count>1)
                    {
                        IsToShowTabs = true;
                    }
                    else
                    {
                        IsToShowTabs = false;
                    }

                    //load numbers in dropdown
                    var registeredNumbers = UserManager.Instance.ActiveUser.GetRegisteredPhoneNumbers();
                    // Added as Bug 54026:OT [Android & IOS] - [Prepaid plans_ 707] - Wrong prepaid numbers are displayed in plans page
                    registeredNumbers = registeredNumbers.Where(obj => (obj.SubscriptionType == SubscriptionType.PREPAID || obj.SubscriptionType == SubscriptionType.PREPAID_DIGITAL) && obj.ProductFamily == ProductFamily.MOBILE).ToList();

                    // Descending order on the bool puts the primary number first; with A prepaid
                    // non-primary, B postpaid and C digital prepaid primary, the list becomes C, A
                    // and C is selected.
                    registeredNumbers = registeredNumbers.OrderByDescending(x => x.IsPrimaryNumber).ToList();
                    if (registeredNumbers != null && registeredNumbers.Count() > 0)
                    {
                        PreToPostSelectedLinkedNumbers = registeredNumbers.FirstOrDefault();
                    }
                    else
                    {
                        // With no matching number, the selected number is added so the dropdown
                        // still has one entry.
                        registeredNumbers.Add(UserManager.Instance.ActiveUser.GetSelectedNumber());
                    }
                    PreToPostLinkedNumbers.Reset(registeredNumbers);
                    PreToPostSelectedLinkedNumbers = registeredNumbers.FirstOrDefault();


                    // The pre-to-post flag is set only when plans were actually loaded.
                    ASPlanDataManager.Instance.IsPreToPostFlow = true;
                    return;
                }
                // Reached when the call succeeded but returned no plans; the OK button runs
                // GoCancelAndBackCommand.
                djv.ShowGenericConfirmationDialog("header_image", _languageManager.Language.Error.SomethingWentWrong, "", _languageManager.Language.BtnLabel.Ok, GoCancelAndBackCommand, false, null, null);
            }
            else
            {
                djv.ShowGenericConfirmationDialog("header_image", response.ErrorMessage, "", _languageManager.Language.BtnLabel.Ok, GoCancelAndBackCommand, false, null, null);
            }
        }
    }
}
