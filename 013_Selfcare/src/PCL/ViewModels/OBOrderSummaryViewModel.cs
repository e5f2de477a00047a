/*
 * Builds the rows of the onboarding order summary from the selections held by the
 * OnBoardingDataManager singleton and from the checkout response stored in
 * ValidateCustomerResponse. LoadDataAsync picks one of two builders: one for a new line, and one
 * for a number being ported in when IsInMNPOnboarding is set. Each builder clears the bound list
 * and collects rows in a local list. It then reads the total from the response, swaps the rows in
 * with a single Reset call and fills the heading texts. Any exception along the way is swallowed
 * and replaced by a generic warning, so ValidateCustomerResponse has to be assigned before loading
 * or the screen ends with no rows.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using static Selfcare.Utils.Globals;
using OperativeSystem = Selfcare.Utils.OperativeSystem;

namespace Selfcare.PCL.ViewModels
{
    public class OBOrderSummaryViewModel : Matrixx20BaseNavigationViewModel
    {      
        #region private variables.
        protected string _productName;
        protected double _totalPrice;
        protected string _OKButtonTitle;
        protected string _orderSummaryText;
        protected string _itemsText;
        protected string _upfrontText;
        protected string _totalText;
        /// <summary>
        /// Checkout response that supplies every price on the screen. Single rows tolerate it being
        /// null, but the total read in both builders does not.
        /// </summary>
        protected Matrixx20UserCheckoutResponse _validateCustomerResponse;
        #endregion

        #region public variables
        /// <summary>
        /// Collection bound by the view. It is emptied at the start of a build and filled in one
        /// Reset at the end, so the view sees either no rows or the complete set.
        /// </summary>
        public FastObservableCollection<OBOrderSummary> OBOrderSummaryItemList { get; set; }
        #endregion
        public OBOrderSummaryViewModel() 
        {
            // Created once here so bindings keep the same instance. The builders clear and refill
            // it and never replace it.
            OBOrderSummaryItemList = new FastObservableCollection<OBOrderSummary>();
        }

        #region public functions
        /// <summary>
        /// New-line path. On Android, a prepaid order with a plan, a response carrying Plan, zero
        /// vanity cost and zero deposit gives four rows: SIM type with simCost, plan with
        /// Plan.Price, "phone label + number" with the free label, and VAT.
        /// </summary>
        public void ReloadSummaryData()
        {
            try
            {
                // The list is cleared before anything can throw, so any exception later in this
                // method leaves the screen with an empty list and shows the generic warning.
                OBOrderSummaryItemList.ClearAll();
                List<OBOrderSummary> itemList = new List<OBOrderSummary>();
                //Add Sim type
                if (OnBoardingDataManager.Instance.OBSelectedProductType.redirectionKey == "POSTPAID")
                {
                    // The key is compared case-sensitively with "POSTPAID". Any other value,
                    // including TOURIST_PACK, gets the prepaid button label.
                    ProductName = _languageManager.Language.BtnLabel.PostPaidButtonLabel;
                }
                else
                {
                    ProductName = _languageManager.Language.BtnLabel.PrePaidButtonLabel;
                }
                if (OPERATIVE_SYSTEM == OperativeSystem.iOS)
                {
                    // The SIM-card row with its image is added only on iOS. On other platforms the
                    // list starts at the SIM-type row.
                    itemList.Add(new OBOrderSummary { Title = ProductName, Desc = "", Image = PclImages.Sim_card_checkout });
                }

                //Add Product type | Selected number
                string productName = OnBoardingDataManager.Instance.OBSelectedSimType.name;
                // Null when no plan specification is selected. The postpaid branch still adds a
                // plan row, with a null title.
                string planSpecificationName = OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName;
                string productTypePrice, selectedNumber;

                // Add Product Types
                if (OnBoardingDataManager.Instance.OBSelectedProductType.redirectionKey == "POSTPAID")
                {
                    // Postpaid rows carry "-" instead of a price. Only PREPAID and TOURIST_PACK
                    // get priced rows, and any other key adds neither the SIM-type nor the plan
                    // row.
                    itemList.Add(new OBOrderSummary { Title = productName, Desc = "-" });
                    itemList.Add(new OBOrderSummary { Title = planSpecificationName, Desc = "-" });
                }
                else if (OnBoardingDataManager.Instance.OBSelectedProductType.redirectionKey == "PREPAID" ||
                         OnBoardingDataManager.Instance.OBSelectedProductType.redirectionKey == "TOURIST_PACK")
                {
                    // With a null response the description is null and the row still appears.
                    itemList.Add(new OBOrderSummary { Title = productName, Desc = ValidateCustomerResponse?.simCost.ToString() });
                    string planSpecificationPrice = string.Empty;
                    if (OnBoardingDataManager.Instance.SelectedPlanSpecification != null)
                    {
                        if (ValidateCustomerResponse?.Plan != null)
                        {
                            // The plan's own price is preferred when the response has a Plan;
                            // otherwise totalCharges stands in as the plan price.
                            planSpecificationPrice = ValidateCustomerResponse?.Plan?.Price.ToString();
                        }
                        else
                        {
                            // Unlike the other reads of ValidateCustomerResponse, this one is not
                            // null-conditional: a null response throws here, and the catch shows
                            // the generic warning with no summary rows.
                            planSpecificationPrice = ValidateCustomerResponse.totalCharges.ToString();
                        }


                        itemList.Add(new OBOrderSummary { Title = planSpecificationName, Desc = planSpecificationPrice });
                    }
                    else
                    {
                        // With no plan specification the order is treated as pay-as-you-go. This
                        // is the only price formatted with the two-decimal format; the others use
                        // plain ToString.
                        planSpecificationPrice = OnBoardingDataManager.Instance.PAYGPlan.TotalCheckoutPriceValue.ToString(PclConstants.NUMBER_FORMAT_TWO_DECIMAL);

                        itemList.Add(new OBOrderSummary { Title = _languageManager.Language.Title.OnBoarding.PayAsYouGoPlan, Desc = planSpecificationPrice });
                    }

                }

                // A null response makes the lifted comparison false, so the number shows the free
                // label. For example, VanityCost 5 shows "5", while 0 shows the free label.
                productTypePrice = ValidateCustomerResponse?.VanityCost > 0 ? ValidateCustomerResponse?.VanityCost.ToString() : _languageManager.Language.Label.FreeLabel;
                // Title is the phone-number label, a space, then the number chosen in onboarding.
                selectedNumber = _languageManager.Language.Label.PhoneNumberLabel + " " + OnBoardingDataManager.Instance.SelectedNumber;

                // Add Number
                itemList.Add(new OBOrderSummary { Title = selectedNumber, Desc = productTypePrice });

                //Add Security Deopsit
                if (ValidateCustomerResponse?.SecurityDeposit > 0)
                {
                    // A deposit row appears only for a positive amount. A null response yields
                    // false here, so no row is added.
                    itemList.Add(new OBOrderSummary
                    {
                        Title = _languageManager.Language.Label.SecurityDeposit,
                        Desc = ValidateCustomerResponse?.SecurityDeposit.ToString()
                    });
                }

                //Add Tax
                itemList.Add(new OBOrderSummary { Title = _languageManager.Language.Title.OnBoarding.FivePercentVAT, Desc = ValidateCustomerResponse?.vatPrice.ToString() });

                // Add Total Price
                TotalPrice = ValidateCustomerResponse.paymentAmount;

                // Reached only if reading paymentAmount for TotalPrice just above succeeded. Rows
                // replace the list only after that point, so a failed total leaves the list empty.
                OBOrderSummaryItemList.Reset(itemList);
                OrderSummaryText = _languageManager.Language.Title.OnBoarding.OrderSummary;
                ItemsText = _languageManager.Language.Label.ItemsLabel;
                UpfrontText = "";
                // Heading for the total is the total label followed by the currency symbol, for
                // example "Total OMR" when those are the loaded texts.
                TotalText = _languageManager.Language.Title.OnBoarding.Total + " " + _languageManager.Language.Unit.OmrSymbol;
                // ToUpper without arguments uses the current culture's casing rules.
                OKButtonTitle = _languageManager.Language.BtnLabel.Ok.ToUpper();
            }
            catch (Exception)
            {
                // Every exception type lands here. Rows stay cleared and the heading texts keep
                // whatever values they had before.
                ShowWarningMessage(_languageManager.Language.Error.SomethingWentWrong);
            }
        }

        /// <summary>
        /// Ported-number path with the same row layout. The connection key is lower-cased before
        /// comparing, so "Postpaid" and "POSTPAID" both match. Only "prepaid" gets priced rows;
        /// there is no tourist-pack case and no pay-as-you-go row.
        /// </summary>
        public void ReloadMNPSummaryData()
        {
            try
            {
                // A null ConnectionKey makes the ToLower call in the following test throw. The
                // catch below then shows the warning.
                OBOrderSummaryItemList.ClearAll();
                List<OBOrderSummary> itemList = new List<OBOrderSummary>();
                //Add Sim type
                if (OnBoardingDataManager.Instance.MNPSelectedConnection.ConnectionKey.ToLower() == "postpaid")
                {
                    ProductName = _languageManager.Language.BtnLabel.PostPaidButtonLabel;
                }
                else
                {
                    ProductName = _languageManager.Language.BtnLabel.PrePaidButtonLabel;
                }
                if (OPERATIVE_SYSTEM == OperativeSystem.iOS)
                {
                    itemList.Add(new OBOrderSummary { Title = ProductName, Desc = "", Image = PclImages.Sim_card_checkout });
                }

                //Add Product type | Selected number
                string productName = OnBoardingDataManager.Instance.MNPSelectedSimType.name;
                string planSpecificationName = OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName;
                string productTypePrice, selectedNumber;

                // Add Product Types
                if (OnBoardingDataManager.Instance.MNPSelectedConnection.ConnectionKey.ToLower() == "postpaid")
                {
                    itemList.Add(new OBOrderSummary { Title = productName, Desc = "-" });
                    itemList.Add(new OBOrderSummary { Title = planSpecificationName, Desc = "-" });
                }
                else if (OnBoardingDataManager.Instance.MNPSelectedConnection.ConnectionKey.ToLower() == "prepaid")
                {
                    // Same as the new-line path: a null response gives a row with a null price.
                    itemList.Add(new OBOrderSummary { Title = productName, Desc = ValidateCustomerResponse?.simCost.ToString() });
                    string planSpecificationPrice = string.Empty;
                    // Without a plan specification no plan row is added here, unlike the new-line
                    // path.
                    if (OnBoardingDataManager.Instance.SelectedPlanSpecification != null)
                    {
                        if (ValidateCustomerResponse?.Plan != null)
                        {
                            planSpecificationPrice = ValidateCustomerResponse?.Plan?.Price.ToString();
                        }
                        else
                        {
                            // Same as in ReloadSummaryData: a null response throws here and the
                            // catch shows the generic warning.
                            planSpecificationPrice = ValidateCustomerResponse.totalCharges.ToString();
                        }
                        itemList.Add(new OBOrderSummary { Title = planSpecificationName, Desc = planSpecificationPrice });
                    }

                }


                productTypePrice = ValidateCustomerResponse?.VanityCost > 0 ? ValidateCustomerResponse?.VanityCost.ToString() : _languageManager.Language.Label.FreeLabel;
                // The number shown is the one being ported in, not a newly selected number.
                selectedNumber = _languageManager.Language.Label.PhoneNumberLabel + " " + OnBoardingDataManager.Instance.MNPPortOutMisisdn;

                // Add Number
                itemList.Add(new OBOrderSummary { Title = selectedNumber, Desc = productTypePrice });

                //Add Security Deopsit
                if (ValidateCustomerResponse?.SecurityDeposit > 0)
                {
                    itemList.Add(new OBOrderSummary
                    {
                        Title = _languageManager.Language.Label.SecurityDeposit,
                        Desc = ValidateCustomerResponse?.SecurityDeposit.ToString()
                    });
                }

                //Add Tax
                itemList.Add(new OBOrderSummary { Title = _languageManager.Language.Title.OnBoarding.FivePercentVAT, Desc = ValidateCustomerResponse?.vatPrice.ToString() });

                // Add Total Price
                TotalPrice = ValidateCustomerResponse.paymentAmount;

                // As in the new-line path, reached only after the total was read from a non-null
                // response.
                OBOrderSummaryItemList.Reset(itemList);
                OrderSummaryText = _languageManager.Language.Title.OnBoarding.OrderSummary;
                ItemsText = _languageManager.Language.Label.ItemsLabel;
                UpfrontText = "";
                TotalText = _languageManager.Language.Title.OnBoarding.Total + " " + _languageManager.Language.Unit.OmrSymbol;
                OKButtonTitle = _languageManager.Language.BtnLabel.Ok.ToUpper();
            }
            catch (Exception)
            {
                // Same swallow-and-warn handling as the new-line builder.
                ShowWarningMessage(_languageManager.Language.Error.SomethingWentWrong);
            }
        }
        #endregion

        #region view model overriden methods
        /// <summary>
        /// The base load finishes before either builder runs, so anything it prepares is in place
        /// when the rows are built.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            if (IsInMNPOnboarding)
            {
                ReloadMNPSummaryData();
            }
            else
            {
                ReloadSummaryData();
            }

        }
        #endregion

        #region bind properties
        public string ProductName
        {
            get => _productName;
            set => Set(() => ProductName, ref _productName, value);
        }
        /// <summary>
        /// The only amount not shown as a row; TotalText labels it with the currency.
        /// </summary>
        public double TotalPrice
        {
            get => _totalPrice;
            set => Set(() => TotalPrice, ref _totalPrice, value);
        }
        public string OKButtonTitle
        {
            get => _OKButtonTitle;
            set => Set(() => OKButtonTitle, ref _OKButtonTitle, value);
        }
        public string OrderSummaryText
        {
            get => _orderSummaryText;
            set => Set(() => OrderSummaryText, ref _orderSummaryText, value);
        }
        public string ItemsText
        {
            get => _itemsText;
            set => Set(() => ItemsText, ref _itemsText, value);
        }
        public string UpfrontText
        {
            get => _upfrontText;
            set => Set(() => UpfrontText, ref _upfrontText, value);
        }
        public string TotalText
        {
            get => _totalText;
            set => Set(() => TotalText, ref _totalText, value);
        }

        /// <summary>
        /// The setter calls no builder, so changing the response after loading has no effect on the
        /// rows until LoadDataAsync or a builder runs again.
        /// </summary>
        public Matrixx20UserCheckoutResponse ValidateCustomerResponse
        {
            get => _validateCustomerResponse;
            set => Set(() => ValidateCustomerResponse, ref _validateCustomerResponse, value);
        }

        #endregion

    }
}
