/*
 * Drives the after-sales add-on selection screen. It builds the tabs, fetches regular and roaming
 * bundles, and collects the user's picks into the shared ASAddonsDataManager singleton, where the
 * continue command leaves them before navigating to the checkout view. SetUpTabs fills _attrKeys
 * and _hasRoaming. GetBundles reads both, so tabs must be set up before bundles are fetched, or no
 * requests are made. Selection is single-choice for non-digital numbers and cumulative for digital
 * ones. Most steps run inside try blocks whose catch ends the method without a message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.CymevikCore.Managers.AfterSales;
using Selfcare.PCL.CymevikData.Matrixx20.Common;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.DigitalCRM;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Selfcare.Utils.Improvements;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class ASSelectAddonsViewModel : BaseSelectAddonsViewModel
    {
        /// <summary>
        /// The has roaming.
        /// </summary>
        bool _hasRoaming;
        /// <summary>
        /// The selected tab.
        /// </summary>
        public Matrixx20AddonTypeEnum selectedTab = Matrixx20AddonTypeEnum.Unknown;

        public ASSelectAddonsViewModel()
        {
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
            ContinueButtonCommand = CreateContinueButtonCommand();
        }

        public override async Task LoadDataAsync()
        {
            try
            {
                SelectedCountry = null;
                // Cached here because both bundle requests use this value to build the prepaid or
                // postpaid label and the request parameters.
                _SubscriptionType = UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType;
                TitleView = _languageManager.Language.Title.AfterSales.SelectAddonTitle;
                ContinueButtonLabel = _languageManager.Language.BtnLabel.Continue;

            }
            catch (Exception)
            {

            }
            // Runs outside the try, so the base load still happens even if reading the selected
            // number or the language strings throws.
            await base.LoadDataAsync();
            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.ADD_ONS);
            LogScreenViewedEvent();
        }

        public override void AddonSelected(Matrixx20UnsubscribedAddon selectedAddon)
        {
            try
            {
                // For non-digital numbers, every regular and roaming add-on is deselected before
                // the base class handles the new choice, so at most the newest stays selected.
                // Digital numbers keep earlier picks.
                if (!UserManager.Instance.ActiveUser.GetSelectedNumber().IsDigital)
                {
                    _allAddonCollection.ForEach(addon =>
                    {
                        addon.IsSelected = false;
                    });

                    _allRoamingMatrixxAddons.Values.ForEach(productList =>
                    {
                        productList.ForEach(addon =>
                        {
                            addon.IsSelected = false;
                        });
                    });
                }

                base.AddonSelected(selectedAddon);
            }
            catch (Exception)
            {

            }
        }

        protected override void SetUpTabs()
        {
            try
            {
                TabLayoutElements.Clear();
                _attrKeys.Clear();

                // The promotion flag is consumed here: it is reset to false, so only the first tab
                // setup after it is raised jumps to the Passport tab.
                if (Globals.SUMMER_PROMOTION_FLAG)
                {
                    Globals.SUMMER_PROMOTION_FLAG = false;
                    ASAddonsDataManager.Instance.TabToBeSelected = Matrixx20AddonTypeEnum.Passport;
                }
                else if (UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser && UserManager.Instance.ActiveUser.Subscription.ProductFamily == ProductFamily.FIXED)
                {
                    ASAddonsDataManager.Instance.TabToBeSelected = Matrixx20AddonTypeEnum.Data;
                }
                else if (selectedTab == Matrixx20AddonTypeEnum.Unknown)
                {
                    ASAddonsDataManager.Instance.TabToBeSelected = Matrixx20AddonTypeEnum.Data;
                }
                else
                {
                    ASAddonsDataManager.Instance.TabToBeSelected = selectedTab;
                }

                // The counter gives each tab an Index equal to its position in TabLayoutElements.
                // For example, the third button becomes Index 2, which lets the lookup below turn
                // a FilterType into an index.
                int i = 0;
                Matrixx20AddonsLogic.GetAddonsButtonsList(GeneralUtils.isFromRoamingInformation).ForEach(obj =>
                {
                    var tab = new OoAddonsTabLayoutElement { Title = obj.Value, Index = i, FilterType = obj.Key };
                    TabLayoutElements.Add(tab);

                    // This assignment runs only when the key is Passport, so it marks that a
                    // roaming tab is present.
                    if (obj.Key == Matrixx20AddonTypeEnum.Passport)
                    {
                        _hasRoaming = obj.Key == Matrixx20AddonTypeEnum.Passport;
                    }
                    i++;
                });

                // This replaces the keys cleared above. GetBundles sends one bundle request for
                // each pair in this list.
                _attrKeys = Matrixx20AddonsLogic.GetAddonsAttributeKeys(UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType);
                // Every branch above leaves TabToBeSelected at a value other than Unknown, since
                // the last branch is reached only when selectedTab is not Unknown. So the fallback
                // below is taken in practice only for digital B2B prepaid users. The target is
                // reset to Unknown after use so the next setup works it out again.
                if (ASAddonsDataManager.Instance.TabToBeSelected != Matrixx20AddonTypeEnum.Unknown && !UserManager.Instance.ActiveUser.IsDigitalB2BPrePaid)
                {
                    SelectedTabLayoutElementIndex = TabLayoutElements.FirstOrDefault((OoAddonsTabLayoutElement tab) => tab.FilterType == ASAddonsDataManager.Instance.TabToBeSelected).Index;
                    ASAddonsDataManager.Instance.TabToBeSelected = Matrixx20AddonTypeEnum.Unknown;
                }
                else
                {
                    // The fallback sets the current element's Index to 0 before replacing it with
                    // the first tab.
                    SelectedTabLayoutElement.Index = 0;
                    SelectedTabLayoutElement = TabLayoutElements.First();
                }
            }
            catch (Exception ex)
            {

            }
        }

        protected override void SaveAddons()
        {
            try
            {
                // The shared list is rebuilt from scratch on each save. It gets the regular
                // selections first, and roaming selections are appended after them in dictionary
                // order.
                ASAddonsDataManager.Instance.Addons = _allAddonCollection.Where(a => a.IsSelected).ToList();
                foreach (var s in ASAddonsDataManager.Instance.Addons.Where(a => a.IsSelected).ToList())
                {
                    // Regular add-ons become non-recurring only for LTE digital prepaid users on a
                    // PREPAID_DIGITAL subscription.
                    if (UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid && UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID_DIGITAL)
                    {
                        s.IsRecurring = false;
                    }
                }
                _allRoamingMatrixxAddons.Values.ForEach(list =>
                {
                    list.ForEach(p =>
                    {
                        if (p.IsSelected)
                        {
                            // Roaming add-ons use a broader rule: any LTE digital prepaid user or
                            // any digital user gets non-recurring add-ons.
                            if (UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid || UserManager.Instance.ActiveUser.IsDigitalUser)
                            {
                                p.IsRecurring = false;
                            }
                            ASAddonsDataManager.Instance.Addons.Add(p);
                        }
                    });
                });
            }
            catch (Exception)
            {

            }
        }

        protected override void SetSavedAddonsSelected()
        {
            // Restores the checkmarks from the shared list, for example when the user comes back
            // from checkout with picks already saved.
            SetSavedAddonsSelected(ASAddonsDataManager.Instance.Addons);
        }

        public RelayCommand ContinueButtonCommand { get; private set; }

        RelayCommand CreateContinueButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                IsLoading = true;
                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.CONTINUE_BTN);
                SaveAddons();

                // With nothing selected, the command shows a warning, clears the loading flag and
                // stays on this screen.
                if (ASAddonsDataManager.Instance.Addons.Count == 0)
                {
                    ShowWarningMessage(_languageManager.Language.Msg.NoAddonsSelected);
                    IsLoading = false; // stop
                    return;
                }

                // Names and periods are joined in the same order, so positions match. For example,
                // add-ons A (Monthly) and B (Weekly) give "A | B" and "Monthly | Weekly".
                var addonName = string.Join(" | ", ASAddonsDataManager.Instance.Addons.Select(o => o.Name));
                var period = string.Join(" | ", ASAddonsDataManager.Instance.Addons.Select(o => o.SelectedAddonType.ToString()));

                LogActionAddonSelectEvent(addonName, period);

                ASAddonsDataManager.Instance.Addons.ForEach(p =>
                {
                    // One CleverTap event is sent per selected add-on, carrying its name and
                    // price.
                    _clevertapService?.PushViewEventWithPlanProperties(CleverTapConstants.ListItemActionName.List_Addon_Item_Selected, p.Name, p.PriceAmountValue);
                });

                // No payload is passed. The checkout view gets the selection only through
                // ASAddonsDataManager.Instance.Addons.
                NavigateTo("ASAddonsCheckoutView", NavigationStackMode.NORMAL);
            });
        }

        async Task CreateOrder()
        {
            try
            {
                // Performs the same navigation as the continue command but skips saving,
                // validation and analytics.
                NavigateTo("ASAddonsCheckoutView", NavigationStackMode.NORMAL);
            }
            catch (Exception ex)
            {
            }
        }

        async Task GetRoamingBundles()
        {
            try
            {
                // The roaming dictionary is cleared first, so a failed request leaves no roaming
                // add-ons available for selection.
                _allRoamingMatrixxAddons.Clear();

                // The picker list starts with a placeholder entry taken from the language strings,
                // and real countries are added after it.
                var auxCountries = new List<CountryPickerItem>
                {
                    new CountryPickerItem { ItemName = _languageManager.Language.Placeholder.Country }
                };

                var offerFilter = string.Empty;
                var actionGroupCode = string.Empty;
                var isInterLne = UserManager.Instance.IsInternal;
                // EC users get the "addon" action group and a passport offer filter: postpaid when
                // the subscription is POSTPAID_DIGITAL, otherwise prepaid. Other users get the
                // "ROAMING" filter and an empty action group.
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
                {
                    actionGroupCode = ExpoGroupCodeEnum.addon.ToString();
                    offerFilter = UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser && UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL ? Matrixx20AddonTypeEnum.postpaidMobilePassportAddons.ToString() : Matrixx20AddonTypeEnum.prepaidMobilePassportAddons.ToString();
                }
                else
                {
                    offerFilter = "ROAMING";
                }

                // The Action Reason is always addon. Make sure that this action reasons are not used internally by DIGITAL CRM. 
                var digitalService = new DigitalGetBundleCategoryPlan(OrderGroupTypeEnum.MANAGE_ADDON, ActionReasonCodeEnum.addon, actionGroupCode, ProductTypeEnum.Mobile, UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL ? "Postpaid" : "Prepaid", BsnFlowSpec.MANAGE_ADDON, true, offerFilter, string.Empty, ProductTypeEnum.addon.ToString(), UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, isInterLne);
                Matrixx20Response<Dictionary<CountryPickerItem, List<Matrixx20UnsubscribedAddon>>> response = await Matrixx20AddonManager.Instance.Matrixx20GetAvailableRoamingBundles(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, _SubscriptionType, digitalService);
                if (response.HasSuccess && response.Result != null)
                {
                    _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.ADD_ONS_ROAMING_LIST_SUCCESS);
                    _allRoamingMatrixxAddons = response.Result;

                    foreach (var dicitem in _allRoamingMatrixxAddons)
                    {
                        var passportType = UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser ? Globals.PASSPORTINFLIGHT : "Passport In-Flight";
                        // A country whose first add-on is of the in-flight passport type is left
                        // out of the picker, but its add-ons stay in _allRoamingMatrixxAddons. EC
                        // and non-EC users compare against different type strings.
                        if (dicitem.Value.FirstOrDefault().OfferSubType != passportType)
                        {
                            auxCountries.Add(dicitem.Key);
                        }
                    }

                    CollectionCountry.Reset(auxCountries);
                }
                else
                {
                    // A successful response with a null result shows no message and leaves the
                    // country picker untouched. Only a failed response shows a retry message.
                    if (!response.HasSuccess)
                    {
                        ShowRetryMessage(response.ErrorMessage);
                        _clevertapService?.PushFailedEventWithProperties(CleverTapConstants.FailureName.ADD_ONS_ROAMING_LIST_FAILURE);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        protected override async Task GetBundles()
        {
            await base.GetBundles();

            try
            {
                bool showRetry = false;
                var isInterLne = UserManager.Instance.IsInternal;
                var retryMessage = _languageManager.Language.Error.Oops;
                // A data-only base plan switches the base-bundle key sent with every request in
                // the loop below.
                var _userBaseBundleKey = HelperMethods.IsDataOnlyBasePlan() ? "BASEPLAN_DATAONLY" : "BASEPLAN";
                foreach (var pair in _attrKeys)
                {
                    var productType = UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid ? ProductTypeEnum.LTE : ProductTypeEnum.Mobile;
                    string actionGroupCode = string.Empty;

                    string subscriberType = string.Empty;

                    // Precedence is LTE, then 5G, then FTTH. A number matching none of them sends
                    // an empty subscriber type.
                    if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsLTE)
                    {
                        subscriberType = "4G";
                    }
                    else if (UserManager.Instance.ActiveUser.GetSelectedNumber().Is5GCustomer)
                    {
                        subscriberType = "5G";
                    }
                    else if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsFTTH)
                    {
                        subscriberType = "FTTH";
                    }

                    if (UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid && UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID_DIGITAL)
                    {
                        actionGroupCode = ProductTypeEnum.FixedAddon.ToString();
                    }
                    else
                    {
                        actionGroupCode = ProductTypeEnum.addon.ToString();
                    }

                    // For LTE digital prepaid users, the key pair's filter is ignored. They get
                    // postpaid fixed-data add-ons on POSTPAID_DIGITAL and prepaid LTE more-data
                    // add-ons otherwise. Everyone else uses pair.Item2.
                    var offerFilter = UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid ?
                    UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL ? Matrixx20AddonTypeEnum.postpaidFixedDataAddons.ToString() : Matrixx20AddonTypeEnum.prepaidLteMoreDataAddons.ToString() : pair.Item2.ToString();
                    // Here any subscription type other than PREPAID_DIGITAL is labelled
                    // "Postpaid". This is the reverse default of the roaming request, which uses
                    // "Postpaid" only for POSTPAID_DIGITAL.
                    var digitalService = new DigitalGetBundleCategoryPlan(OrderGroupTypeEnum.MANAGE_ADDON, ActionReasonCodeEnum.addon, actionGroupCode, productType, _SubscriptionType == SubscriptionType.PREPAID_DIGITAL ? "Prepaid" : "Postpaid", BsnFlowSpec.MANAGE_ADDON, true, offerFilter, subscriberType, ActionReasonCodeEnum.addon.ToString(), UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, isInterLne);

                    // Requests are awaited one after another, in _attrKeys order.
                    var response = await Matrixx20AddonManager.Instance.Matrixx20GetAvailableBundles(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, pair.Item2, _SubscriptionType, pair.Item1, _userBaseBundleKey, digitalService);
                    if (response.HasSuccess)
                    {
                        _allAddonCollection.AddRange(response.Result);
                    }
                    else
                    {
                        // A failure does not stop the loop, and successful results are kept. With
                        // three keys where the second fails, the first and third lists are added,
                        // and the retry shows the second's error. If several fail, the last error
                        // message wins.
                        showRetry = true;
                        retryMessage = response.ErrorMessage;
                    }
                }

                //Roaming Passport in-flight tab
                if (_hasRoaming)
                {
                    // Roaming bundles are fetched after all regular ones and report their own
                    // retry message, so one load can show two messages.
                    await GetRoamingBundles();
                }

                if (showRetry)
                {
                    ShowRetryMessage(retryMessage);
                    _clevertapService?.PushFailedEventWithProperties(CleverTapConstants.FailureName.ADD_ONS_LIST_FAILURE);
                }
                else
                {
                    _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.ADD_ONS_LIST_SUCCESS);
                }
            }
            catch (Exception)
            {

            }
        }

        protected override void GoBackCommand()
        {
            base.GoBackCommand();
            // Clearing the shared list on back means a later visit starts with no saved picks. The
            // null-conditional call skips the clear when no list exists.
            ASAddonsDataManager.Instance.Addons?.Clear();
        }

        public void LogScreenViewedEvent()
        {
            try
            {
                // GA4 "add_on" event marking that step 2, "Add-on Options", was viewed.
                var eventProperties = new Dictionary<string, object>
                {
                        { Globals.GoogleAnalyticsConstants.StepName, "Add-on Options" },
                        { Globals.GoogleAnalyticsConstants.StepNumber, "2" },
                        { Globals.GoogleAnalyticsConstants.Action, "Screen Viewed" }
                    };
                _googleAnalyticsService?.PushGA4EventWithProperties("add_on", eventProperties);
            }
            catch (Exception ex)
            {
            }
        }

        public void LogActionAddonSelectEvent(string name, string period)
        {
            try
            {
                // The name and period values are the pipe-joined strings built by the continue
                // command, so one event covers every selected add-on.
                var eventProperties = new Dictionary<string, object>
                {
                        { Globals.GoogleAnalyticsConstants.StepName, "Add-on Options" },
                        { Globals.GoogleAnalyticsConstants.StepNumber, "2" },
                        { Globals.GoogleAnalyticsConstants.Action, "Button Tapped to Progress" },
                        { Globals.GoogleAnalyticsConstants.ProductName, name },
                         { "periodicity", period }
                    };
                _googleAnalyticsService?.PushGA4EventWithProperties("add_on", eventProperties);
            }
            catch (Exception ex)
            {
            }
        }
    }
}
