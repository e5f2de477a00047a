/*
 * Drives the screen where a customer builds a custom plan from a template fetched from the eShop
 * service, then saves it. LoadDataAsync sets toolbar state and labels, and then GetBYOPTemplate
 * stores the response, selects local roaming and fills the voice and data ranges from the first
 * two template options. Every change to the roaming type, voice value or data value snaps the
 * value to an allowed step and reruns calculatePrice. calculatePrice finds the matching price row
 * and the inclusion tier for that price. The Next and Save commands act differently by calling
 * page and platform, and both lead to savePlan, which validates, checks the account limit, posts
 * the request and then navigates.
 */
using GalaSoft.MvvmLight.Command;
using MvvmValidation;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Base;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Helpers;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.B2B.Enums;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace Selfcare.PCL.ViewModels.B2B
{
    /// <summary>
    /// A Create plan ViewModel.
    /// </summary>
    /// <seealso cref="Selfcare.PCL.ViewModels.B2B.EShopBasePlanViewModel"/>
    public class CreatePlanViewModel : EShopBasePlanViewModel
    {
        #region Variables

        /// <summary>
        ///the BYOPResponse
        /// </summary>
        BYOPResponse BYOPResponse;

        /// <summary>
        /// Allowed voice and data steps, parsed from the template option titles and sorted
        /// ascending; they stay null until FilterDataAndVoiceRange runs, and the snapping methods
        /// return 0 while they are null.
        /// </summary>
        List<int> VoiceItemsRange;
        List<int> DataItemsRange;

        private int _dataValueFromUI;
        private int _voicevalueFromUI;
        /// <summary>
        /// Starts as LOCAL, and GetBYOPTemplate sets LOCAL again after every fetch.
        /// </summary>
        private DataRoamingType _dataRoamingType = DataRoamingType.LOCAL;

        #endregion
        #region Constructor

        /// <summary>
        /// The command lambdas read navParams.PageFrom when they run, not here, so parameters
        /// assigned after construction are still honoured.
        /// </summary>
        public CreatePlanViewModel() : base()
        {
            IsCreatePlan = true;
            SaveCommand = CreateSaveCommand();
            NextCommand = HandleNextCommand();
            ShoppingViewModelName = "OrderSummaryView";
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the data roaming type.
        /// </summary>
        /// <value>
        /// The data roaming type.
        /// </value>
        public override DataRoamingType DataRoamingType
        {
            get => _dataRoamingType;
            set
            {
                // The new type must be stored before the re-snap below, because both value setters
                // call calculatePrice, which filters prices and inclusions by the current roaming
                // type.
                Set(() => DataRoamingType, ref _dataRoamingType, value);

                // Feeding the current values back through their setters forces a price
                // recalculation for the new roaming type. On the first load the ranges are still
                // null here, so both values become 0 until FilterDataAndVoiceRange sets them.
                DataValueFromUI = SetDataValue(DataValueFromUI);
                VoicevalueFromUI = SetVoiceValue(VoicevalueFromUI);

                if (_dataRoamingType == DataRoamingType.LOCAL)
                {
                    DataRoamingNoteLabel = _languageManager.Language.Label.StandardPlanLocalDataDescriptionLabel;
                }
                else if (_dataRoamingType == DataRoamingType.GCC)
                {
                    DataRoamingNoteLabel = _languageManager.Language.Label.DataRoamingGCCNoteLabel;
                }
                else
                {
                    DataRoamingNoteLabel = _languageManager.Language.Label.DataRoamingNoteLabel;
                }
            }
        }

        /// <summary>
        /// Gets or sets the data value from user interface.
        /// </summary>
        /// <value>
        /// The data value from user interface.
        /// </value>
        public int DataValueFromUI
        {
            get => _dataValueFromUI;
            set
            {
                // The raw slider value is replaced by the nearest allowed data step before it is
                // stored.
                int selectedValue = SetDataValue(value);

                Set(() => DataValueFromUI, ref _dataValueFromUI, selectedValue);
                calculatePrice();
                // Set only raises a change when the stored value differs, so this extra notice
                // makes the bound control re-read the snapped value even when it equals the old
                // one.
                RaisePropertyChanged("DataValueFromUI");
            }
        }

        /// <summary>
        /// Gets or sets the value from user interface.
        /// </summary>
        /// <value>
        /// The value from user interface.
        /// </value>
        public int VoicevalueFromUI
        {
            get => _voicevalueFromUI;
            set
            {
                // Voice input is snapped to the nearest allowed voice step, in the same way as
                // data.
                int selectedValue = SetVoiceValue(value);

                Set(() => VoicevalueFromUI, ref _voicevalueFromUI, selectedValue);
                calculatePrice();
                RaisePropertyChanged("VoicevalueFromUI");
            }
        }

        /// <summary>
        /// Loads the data asynchronous.
        /// </summary>
        /// <returns>A Task.</returns>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();

            // Steps run in a fixed order: toolbar flags, a blank plan name, cart count, labels,
            // and last the template fetch, which sets the ranges and the first price.
            HandleNavButtons();

            ClearData();
            // fill the toolbar data
            CartCount = _eshopManager.CartLinesCount;
            RaisePropertyChanged(() => CartCount);
            // Stored as the enum's name, "Saved".
            PlanType = Selfcare.PCL.B2B.BL.Enums.PlanType.Saved.ToString();

            LoadLabels();
            await GetBYOPTemplate();
        }

        /// <summary>
        /// The back and cart buttons are shown and every other toolbar button is hidden; LoadLabels
        /// may hide the cart again for the BYOPHomeView flow.
        /// </summary>
        private void HandleNavButtons()
        {
            IsToHideBackButton = false;
            IsToHideMenuButton = true;
            IsToHideCloseButton = true;
            IsToHideChatButton = true;
            IsToHideCartButton = false;
            IsToHideHelpButton = true;
        }

        protected override void AddValidationRules()
        {
            base.AddValidationRules();
            // A plan name that ValidateFields.IsEmpty reports as empty fails validation with the
            // localized invalid-name message, and savePlan then stops at ValidateModel.
            Validator.AddRule(() => PlanName, () => RuleResult.Assert(!ValidateFields.IsEmpty(PlanName), _languageManager.Language.Error.ValidationInvalidPlanName)); 
        }

        private void ClearData()
        {
            // The name is reset on each load, so a revisited screen starts with no name.
            PlanName = string.Empty;
        }

        private void LoadLabels()
        {
            PlanTitle = _languageManager.Language.Label.BuildYourPlanLabel;
            PlanDescriptionLabel = _languageManager.Language.Label.CustomizePlanLabel;
            PlanNameText = _languageManager.Language.Label.GivePlanNameLabel;
            RequriedText = _languageManager.Language.Label.Required;
            VoiceInMinutesText = _languageManager.Language.Label.InclusionVoiceMinutesWithStarLabel;
            DataInGBText = _languageManager.Language.Label.DataPlanInGBLabel;
            SelectContractPeriodText = _languageManager.Language.Label.SelectContractPeriodLabel;
            SelectDataRoamingNoteText = _languageManager.Language.Label.DataRoamingNoteLabel;
            SelectDataRoamingText = _languageManager.Language.Label.InclusionRoamingTypeWithStarLabel;
            LocalButtonText = _languageManager.Language.BtnLabel.LocalBtn;
            GCCButtonText = _languageManager.Language.BtnLabel.GCCBtn;
            WorldButtonText = _languageManager.Language.BtnLabel.WorldBtn;

            // A null VAT suffix is turned into an empty string before it is appended to the cost
            // label.
            string vatText = string.IsNullOrEmpty(Globals.VAT_PLUS_TEXT) ? "" : Globals.VAT_PLUS_TEXT;

            CostLabel = _languageManager.Language.Label.FooterCostLabel + vatText;
            PlanNamePlaceHolder = _languageManager.Language.Placeholder.PlanNamePlaceHolder;
            MonthlyLabel = _languageManager.Language.Label.MonthlyLabel;
            EEZEEDataTextInGB = _languageManager.Language.Label.InclusionEEZEEDataWithStarLabel;

            // Button texts depend on the calling page and the platform, and the command handlers
            // read the same pair. From EShopHomeView on Android, the Save button is labelled Next
            // and leads to the cart. From BYOPHomeView on iOS, the Save button is labelled Back
            // and only goes back.
            switch (navParams.PageFrom)
            {
                case "EShopHomeView":
                    TitleView = _languageManager.Language.Title.eShopTitle;

                    if (DeviceInfo.Platform == DevicePlatform.Android)
                    {
                        BackButtonText = _languageManager.Language.BtnLabel.Save;
                        SaveButtonText = _languageManager.Language.BtnLabel.Next;
                        IsEshopSaveFlow = true;
                        IsToHideCartButton = false;
                    }
                    else
                    {
                        NextButtonText = _languageManager.Language.BtnLabel.Next;
                        SaveButtonText = _languageManager.Language.BtnLabel.Save;
                        IsEshopSaveFlow = true;
                        IsToHideCartButton = false;
                    }
                    
                    break;
                case "BYOPHomeView":
                    TitleView = _languageManager.Language.Title.ManageSavedPlans;

                    if (DeviceInfo.Platform == DevicePlatform.iOS)
                    {
                        SaveButtonText = _languageManager.Language.BtnLabel.Back;
                        NextButtonText = _languageManager.Language.BtnLabel.Save;
                    }

                    IsToHideCartButton = true;
                    IsEshopSaveFlow = false;
                    break;
                default:
                    break;
            }

            // Called after the labels are set, so the discount text is built with the loaded
            // language.
            UpdateInternationalDiscountText();
        }

        /// <summary>
        /// The as-cast gives null when the navigation parameters are of another type.
        /// </summary>
        private CreatePlanNavParams navParams
        {
            get { return NavigationParams as CreatePlanNavParams; }
        }

        protected override async Task GetBYOPTemplate()
        {
            try
            {
                IsLoading = true;
                // The response is kept in a field because the snapping, pricing and save code all
                // read its options, prices and inclusions.
                BYOPResponse = await EShopServiceManager.GetBYOP();

                if (BYOPResponse != null)
                {
                    // local by default
                    DataRoamingType = DataRoamingType.LOCAL;
                    // Runs only after DataRoamingType is set, so it sets the first voice and data
                    // values and price against local roaming.
                    FilterDataAndVoiceRange();
                }
            }
            catch (RequestError ex)
            {
                // Service errors and other exceptions are both shown as a message, and the screen
                // keeps whatever state it had.
                ShowErrorMessage(ex.Message);
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex.Message);
            }
            finally
            {
                IsLoading = false;
                // The finally block raises this change so the roaming selector refreshes even when
                // the fetch failed or returned null.
                RaisePropertyChanged("DataRoamingType");
            }
        }

        private void FilterDataAndVoiceRange()
        {
            try
            {
                // Option 0 is read as voice and option 1 as data. Each title must parse as an
                // integer, or the FormatException is caught below and shown. Sorting ascending is
                // what lets the snapping methods treat the item before the last as the
                // second-largest step.
                VoiceItemsRange = BYOPResponse.Options[0].optionValue.Select(item => Convert.ToInt32(item.Title)).OrderBy(item => item).ToList();
                DataItemsRange = BYOPResponse.Options[1].optionValue.Select(item => Convert.ToInt32(item.Title)).OrderBy(item => item).ToList();

                DataRange = new FastObservableCollection<int>();
                DataRange.AddRange(DataItemsRange);

                VoiceRange = new FastObservableCollection<int>();
                VoiceRange.AddRange(VoiceItemsRange);

                RaisePropertyChanged(() => DataRange);
                RaisePropertyChanged(() => VoiceRange);

                // Min and Max throw on an empty range, and that error is also shown.
                VoiceMin = VoiceRange.Min();
                VoiceMax = VoiceRange.Max();

                DataMin = DataRange.Min();
                DataMax = DataRange.Max();

                // Voice is set before data, so the price is computed twice; only the second run,
                // after both values are set, reflects the final pair.
                VoicevalueFromUI = VoiceMin;
                DataValueFromUI = DataMin;
                
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Sets the local roaming voice value.
        /// </summary>
        /// <returns>The voice value.</returns>
        /// <param name="val">Value.</param>
        private int SetVoiceValue(int val)
        {
            // Returns 0 when the template or the range is missing, and also when any exception
            // occurs, for example Aggregate on an empty list.
            int closest = 0;

            try
            {
                if (BYOPResponse != null && VoiceItemsRange != null)
                {
                    // Get closest value
                    closest = VoiceItemsRange.Aggregate((x, y) => Math.Abs(x - val) < Math.Abs(y - val) ? x : y);

                    // On Android, an input more than 100 below the top step steps down from the
                    // top step to the one below it. With steps 1000 and 3000 and input 2500, the
                    // closest step is 3000, but 2500 is below 2900, so 1000 is returned. If only
                    // one step exists, index Count - 2 throws, the catch absorbs it, and the top
                    // step is kept.
                    if (DeviceInfo.Platform == DevicePlatform.Android && closest == VoiceItemsRange.LastOrDefault() && val < VoiceItemsRange.LastOrDefault() - 100)
                    {
                        closest = VoiceItemsRange[VoiceItemsRange.Count - 2];
                    }
                }
            }
            catch (Exception)
            {
            }

            return closest;
        }

        /// <summary>
        /// Sets the local roaming data value.
        /// </summary>
        /// <returns>The data value.</returns>
        /// <param name="val">Value.</param>
        private int SetDataValue(int val)
        {
            int closest = 0;

            try
            {
                if (BYOPResponse != null && DataItemsRange != null)
                {
                    // Get closest value
                    closest = DataItemsRange.Aggregate((x, y) => Math.Abs(x - val) < Math.Abs(y - val) ? x : y);

                    // This is the same Android step-down as for voice, with a margin of 5. With
                    // data steps 10 and 50 and input 40, the closest step is 50, but 40 is below
                    // 45, so 10 is returned.
                    if (DeviceInfo.Platform == DevicePlatform.Android && closest == DataItemsRange.LastOrDefault() && val < DataItemsRange.LastOrDefault() - 5)
                    {
                        closest = DataItemsRange[DataItemsRange.Count - 2];
                    }
                }
            }
            catch (Exception)
            {
            }

            return closest;
        }

        #endregion

        #region Command

        public RelayCommand NextCommand
        {
            get;
            private set;
        }

        public RelayCommand SaveCommand
        {
            get;
            private set;
        }

        #region HandleNextCommandMethod

        /// <summary>
        /// Handle Next Command.
        /// </summary>
        private RelayCommand HandleNextCommand()
        {
            // From EShopHomeView, Next saves and then goes to the cart flow. From BYOPHomeView it
            // saves and returns to that page. Any other page does nothing.
            return new RelayCommand(async () =>
            {
                switch (navParams.PageFrom)
                {
                    case "EShopHomeView":
                        await savePlan(isFromNext: true);
                        break;
                    case "BYOPHomeView":
                        await savePlan();
                        break;
                }
            });
        }

        #endregion

        private RelayCommand CreateSaveCommand()
        {
            // Pairs with the labels set in LoadLabels. From EShopHomeView, Android saves into the
            // cart flow and iOS saves without it. From BYOPHomeView, Android saves and iOS goes
            // back without saving.
            return new RelayCommand(async () =>
            {
                switch (navParams.PageFrom)
                {
                    case "EShopHomeView":
                        await savePlan(isFromNext: DeviceInfo.Platform == DevicePlatform.Android);
                        break;
                    case "BYOPHomeView":
                        if (DeviceInfo.Platform == DevicePlatform.Android)
                        {
                            await savePlan();
                        }
                        else
                        {
                            GoBackCommand();
                        }
                        break;
                }
            });
        }

        #region Save Plan

        /// <summary>
        /// saves the plan asynchronous.
        /// </summary>
        /// <returns>A Task.</returns>
        private async Task savePlan(bool isFromNext = false)
        {
            if (await ValidateModel())
            {
                // This guard stops a second tap from starting a parallel save. It sits before
                // try, so a rejected call leaves IsBusy and IsLoading to the running save.
                if (IsBusy)
                    return;
                try
                {
                    IsBusy = true;
                    IsLoading = true;

                    // The CRN is preferred, and the civil ID is used when the CRN is null.
                    string crn = UserManager.Instance.ActiveUser.CRN ?? UserManager.Instance.ActiveUser.CivilId;

                    // A save only goes ahead for a priced plan with a roaming type chosen (local,
                    // GCC or world). Otherwise the method ends silently, with no message shown.
                    if (MonthlyCost > 0 && DataRoamingType != DataRoamingType.NA)
                    {
                        // The template account limit is checked before the request is built, and
                        // reaching it shows the BYOPMaxCountReached warning.
                        var maxCountReached = await EShopServiceManager.IsTemplateAccountCountReachedMax(crn);

                        if (!maxCountReached)
                        {
                            // Each option selection is the OptionTypeId whose title matches the
                            // chosen value as text: voice in option 0, data in option 1, and the
                            // upper-cased roaming name in option 2. A title with no match gives
                            // the type's default value. Sku is set to the plan name, which the SKU
                            // lookup after saving depends on.
                            SavePlanInputRequest savePlan = new SavePlanInputRequest
                            {
                                AccessType = DataRoamingType.ToString().ToUpper(),
                                ContractPeriodInMonths = 0,
                                CRN = crn,
                                CugVoiceQuota = 3000,
                                DataQuota = DataValueFromUI,
                                InternationalCallDiscount = InternationalDiscount,
                                Price = MonthlyCost,
                                RoamingQuota = RoamingInMin,
                                VoiceQuota = VoicevalueFromUI,
                                TemplatePlanName = PlanName,
                                PassportWorldDataInGB = Convert.ToInt32(WorldDataValue),
                                InternationalMinutes = Convert.ToInt32(InternationalValue),
                                LocalDataBonusInGB = DataValueFromUI,
                                DataInGB = DataValueFromUI,
                                DataOptionId = BYOPResponse.Options[1].OptionId,
                                DataOptionSelection = BYOPResponse.Options[1]
                                   .optionValue.Where(x => x.Title.Equals(DataValueFromUI.ToString(), StringComparison.OrdinalIgnoreCase)).Select(item => item.OptionTypeId).FirstOrDefault(),
                                VoiceOptionId = BYOPResponse.Options[0].OptionId,
                                VoiceOptionSelection = BYOPResponse.Options[0]
                                   .optionValue.Where(x => x.Title.Equals(VoicevalueFromUI.ToString(), StringComparison.OrdinalIgnoreCase)).Select(item => item.OptionTypeId).FirstOrDefault(),
                                AccessOptionId = BYOPResponse.Options[2].OptionId,
                                AccessOptionSelection = BYOPResponse.Options[2]
                                   .optionValue.Where(x => x.Title.Equals(DataRoamingType.ToString().ToUpper(), StringComparison.OrdinalIgnoreCase)).Select(item => item.OptionTypeId).FirstOrDefault(),
                                Sku = PlanName
                            };

                            // A false result ends the method without any message.
                            var templateResponse = await EShopServiceManager.SaveBYOP(savePlan);

                            if (templateResponse)
                            {
                                // recall the saved plans 
                                await EShopServiceManager.GetAllPlans();
                                var savedPlans = await EShopServiceManager.GetSavedPlans();
                                // The new plan is found among the refreshed saved plans by
                                // comparing its SKU with PlanName. This is the value that the
                                // isFromNext path adds to the cart.
                                _eshopManager.SelectedPlan = savedPlans.FirstOrDefault(item => item.SKU == PlanName);

                                // By default the action returns to the calling page with the
                                // navigation stack cleared.
                                Action action = () =>
                                {
                                    NavigateTo(navParams.PageFrom, NavigationStackMode.CLEAR_STACK);
                                };

                                if (isFromNext)
                                {
                                    action = () =>
                                    {
                                        // The cart flow converts the selected plan, adds it to the
                                        // cart and opens ChooseNumbersView, keeping the normal
                                        // stack.
                                        _eshopManager.AddPlanToCart(_eshopManager.SelectedPlan.ConvertFromViewModel());
                                        NavigateTo("ChooseNumbersView", NavigationStackMode.NORMAL);
                                    };
                                }

                                //  navigate to the action 
                                ShowSuccessMessage(_languageManager.Language.Msg.BYOPTemplateSaved, new RelayCommand(() => action()));
                            }
                        }
                        else
                        {
                            ErrorShowWarningMessage(_languageManager.Language.Error.BYOPMaxCountReached);
                        }
                    }
                }
                catch (RequestError ex)
                {
                    ErrorShowWarningMessage(ex.Message);
                }
                catch (Exception ex)
                {
                    ErrorShowWarningMessage(ex.Message);
                }
                finally
                {
                    // IsLoading and IsBusy are cleared on every path, including validation of the
                    // limit, a failed save and any exception.
                    IsLoading = false;
                    IsBusy = false;
                }
            }
        }
        #endregion

        private float calculatePrice()
        {
            float finalCost = 0;

            if (BYOPResponse != null)
            {
                // The base price is the first ByopPrices row whose voice, data and access type
                // text equal the current values, and no matching row gives 0. The TotalPrice text
                // must parse as a float, or float.Parse throws out of this method.
                finalCost = (float)BYOPResponse.ByopPrices
                    .Where(x => x.VoiceQuota.Equals(VoicevalueFromUI.ToString(), StringComparison.OrdinalIgnoreCase) &&
                            x.DataQuota.Equals(DataValueFromUI.ToString(), StringComparison.OrdinalIgnoreCase) &&
                            x.AccessType.Equals(DataRoamingType.ToString(), StringComparison.OrdinalIgnoreCase))
                    .Select(x => float.Parse(x.TotalPrice))
                    .FirstOrDefault();

                //Calculate International 

                float inclusionPrice = 0;

                // Inclusion tiers that have no access type apply to every roaming type; the others
                // apply only to the type they name.
                var inclusionPriceList = BYOPResponse.ByopInclusions
                    .Where(x => string.IsNullOrEmpty(x.AccessType) || x.AccessType.Equals(DataRoamingType.ToString(), StringComparison.OrdinalIgnoreCase))
                    .Select(x => float.Parse(x.TotalPrice)).ToList();

                // BinarySearch needs this list to be in ascending price order, because it is not
                // sorted here. The step below picks the highest tier priced at or under finalCost.
                // With tiers 5, 10 and 20 and a cost of 12, the search returns ~2, which is -3;
                // the complement gives 2, minus 1 gives 1, so the tier is 10. A cost of 3 gives
                // -1, so no tier is chosen and inclusionPrice stays 0.
                int finalCostIndex = inclusionPriceList.BinarySearch(finalCost);
                if (finalCostIndex < 0)
                {
                    // 'index' is the bitwise complement of the index of the
                    // first element that is larger than finalCost
                    finalCostIndex = ~finalCostIndex;
                    finalCostIndex = finalCostIndex - 1;
                }
                if (finalCostIndex > -1)
                {
                    inclusionPrice = inclusionPriceList[finalCostIndex];
                }



                BonusData = DataValueFromUI.ToString();

                // The tier row is matched by comparing its TotalPrice text with
                // inclusionPrice.ToString(). When no row matches, FirstOrDefault yields 0, so
                // world data, international minutes, discount and roaming minutes all fall back to
                // 0.
                WorldDataValue = BYOPResponse.ByopInclusions
                    .Where(x => x.TotalPrice.Equals(inclusionPrice.ToString(), StringComparison.OrdinalIgnoreCase) && 
                    (string.IsNullOrEmpty(x.AccessType) || x.AccessType.Equals(DataRoamingType.ToString(), StringComparison.OrdinalIgnoreCase)))
                    .Select(x => Convert.ToInt32(x.WorldData))
                    .FirstOrDefault().ToString();


                InternationalValue = BYOPResponse.ByopInclusions
                    .Where(x => x.TotalPrice.Equals(inclusionPrice.ToString(), StringComparison.OrdinalIgnoreCase) &&
                    (string.IsNullOrEmpty(x.AccessType) || x.AccessType.Equals(DataRoamingType.ToString(), StringComparison.OrdinalIgnoreCase)))
                    .Select(x => Convert.ToInt32(x.InternationalMins))
                    .FirstOrDefault().ToString();

                InternationalDiscount = BYOPResponse.ByopInclusions
                    .Where(x => x.TotalPrice.Equals(inclusionPrice.ToString(), StringComparison.OrdinalIgnoreCase) &&
                    (string.IsNullOrEmpty(x.AccessType) || x.AccessType.Equals(DataRoamingType.ToString(), StringComparison.OrdinalIgnoreCase)))
                    .Select(x => Convert.ToInt32(x.InternationalDiscount))
                    .FirstOrDefault();

                RoamingInMin = BYOPResponse.ByopInclusions
                    .Where(x => x.TotalPrice.Equals(inclusionPrice.ToString(), StringComparison.OrdinalIgnoreCase) &&
                    (string.IsNullOrEmpty(x.AccessType) || x.AccessType.Equals(DataRoamingType.ToString(), StringComparison.OrdinalIgnoreCase)))
                    .Select(x => Convert.ToInt32(x.RoamingMins))
                    .FirstOrDefault();

                UpdateInternationalDiscountText();

                // MonthlyCost is assigned last, after all inclusion values are set; savePlan
                // refuses to save while it is 0.
                MonthlyCost = finalCost;

            }
            return finalCost;
        }


        #endregion
    }
}
