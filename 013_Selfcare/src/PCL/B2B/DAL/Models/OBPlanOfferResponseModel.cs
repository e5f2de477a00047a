/*
 * Models a plan offer response. A category with its ID holds OBPlanDetails entries, and each entry
 * carries prices, VAT fields, texts, benefits and an OBInclusions object that groups data, voice,
 * charges, SMS and exclusive-benefit items. The three OBInclusions methods flatten those groups
 * into one OBPlanItem list for display. They pad odd-sized groups with a blank item whose
 * InclusionType is "DUMMY" so each group fills whole pairs. The filler is appended to the model's
 * own lists, so it outlasts the call and a later call finds those groups already even. GetName and
 * GetAllCollectionItems read global state (active language, active user, onboarding flag, selected
 * onboarding plan type), so their results depend on when they run.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace Selfcare.PCL.B2B.DAL.Models
{
    /// <summary>
    /// Carries two identifiers read from the JSON keys "Prepaid" and "Postpaid".
    /// </summary>
    public class GetAvailableCategoryResponse
    {
        [JsonProperty("Prepaid")]
        public string PrepaidId { get; set; }

        [JsonProperty("Postpaid")]
        public string PostpaidId { get; set; }
    }
    /// <summary>
    /// Groups a list of OBPlanDetails under one category name and numeric category ID.
    /// </summary>
    public class OBPlanOfferResponseModel
    {
        [JsonProperty("planCategory")]
        public string PlanCategory { get; set; }

        [JsonProperty("planCategoryID")]
        public long PlanCategoryID { get; set; }

        [JsonProperty("planDetails")]
        public List<OBPlanDetails> PlanDetails { get; set; }

        /// <summary>
        /// Stores the three arguments as given; the list reference itself is kept, with no checks
        /// on any argument.
        /// </summary>
        public OBPlanOfferResponseModel(string planCategory, long planCategoryID, List<OBPlanDetails> planDetails)
        {
            PlanCategory = planCategory;
            PlanCategoryID = planCategoryID;
            PlanDetails = planDetails;
        }
    }

    /// <summary>
    /// One plan offer: display texts, prices with VAT details, validity, inclusions, optional
    /// benefits and product relation.
    /// </summary>
    public class OBPlanDetails
    {
        [JsonProperty("attributeLevel")]
        public string AttributeLevel { get; set; }

        [JsonProperty("bundleCategory")]
        public string BundleCategory { get; set; }

        [JsonProperty("planName")]
        public string PlanName { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("planConfName")]
        public string PlanConfName { get; set; }

        [JsonProperty("price")]
        public float Price { get; set; }

        [JsonProperty("isAutoRenewField")]
        public bool IsAutoRenewField { get; set; }

        [JsonProperty("isSwitchAllowedField")]
        public bool IsSwitchAllowedField { get; set; }

        [JsonProperty("category")]
        public string Category { get; set; }

        /// <summary>
        /// Nullable here, but the constructor takes a plain float, so a value built through it is
        /// never null.
        /// </summary>
        [JsonProperty("vatPrice")]
        public float? VatPrice { get; set; }

        [JsonProperty("totalCheckoutPrice")]
        public float TotalCheckoutPrice { get; set; }

        [JsonProperty("isVatIncluded")]
        public bool IsVatIncluded { get; set; }

        [JsonProperty("planDetailsURL")]
        public string PlanDetailsURL { get; set; }

        [JsonProperty("isPopular")]
        public bool IsPopular { get; set; }

        [JsonProperty("importantInfoDescription")]
        public string ImportantInfoDescription { get; set; }

        [JsonProperty("vatType")]
        public string VatType { get; set; }

        [JsonProperty("amountInclusiveVat")]
        public string AmountInclusiveVat { get; set; }

        [JsonProperty("offerSubType")]
        public string OfferSubType { get; set; }

        [JsonProperty("validityPeriod")]
        public ValidityPeriodResponse ValidityPeriod { get; set; }

        [JsonProperty("inclusions")]
        public OBInclusions Inclusions { get; set; }

        /// <summary>
        /// With NullValueHandling.Ignore a JSON null for benefits is skipped and the property keeps
        /// its current value; productRelation below behaves the same way.
        /// </summary>
        [JsonProperty("benefits",NullValueHandling = NullValueHandling.Ignore)]
        public OBbenefits Benefits { get; set; }

        [JsonProperty("productRelation", NullValueHandling = NullValueHandling.Ignore)]
        public OBProductRelation ProductRelation { get; set; }
        /// <summary>
        /// When set by the constructor this holds a single language segment chosen by GetName, not
        /// the raw piped text.
        /// </summary>
        [JsonProperty("guids")]
        public string Guids { get; set; }

        [JsonProperty("shahryContractText1")]
        public string ShahryContractText1 { get; set; }
        [JsonProperty("shahryContractText2")]
        public string ShahryContractText2 { get; set; }

        [JsonProperty("shahryKnowMoreHtml")]
        public string ShahryKnowMoreHtml { get; set; }

        /// <summary>
        /// Assigns every argument directly except guids, which is narrowed by GetName. Parameters
        /// with plural names such as vatTypes and validityPeriods feed the singular-named
        /// properties.
        /// </summary>
        public OBPlanDetails(
                                string attributeLevel, string bundleCategory, string
                                 planName,
                                 string id, string planConfName,
                                 float price, bool isAutoRenewField,
                                 bool isSwitchAllowedField, string category,
                                 float vatPrice, float totalCheckoutPrice,
                                 bool isVatIncluded,
                                 OBInclusions inclusions,
                                 string vatTypes, 
                                 string amountInclusiveVats,
                                 string offerSubTypes, 
                                 ValidityPeriodResponse validityPeriods,
                                 OBProductRelation productRelation,
                                 string guids , OBbenefits benefits,
                                 string shahryContractText1 ,
                                 string shahryContractText2,
                                 string shahryKnowMoreHtml)
        {
            this.AttributeLevel = attributeLevel;
            this.BundleCategory = bundleCategory;
            this.PlanName = planName;
            this.Id = id;
            this.PlanConfName = planConfName;
            this.Price = price;
            this.IsAutoRenewField = isAutoRenewField;
            this.IsSwitchAllowedField = isSwitchAllowedField;
            this.Category = category;
            this.VatPrice = vatPrice;
            this.TotalCheckoutPrice = totalCheckoutPrice;
            this.IsVatIncluded = isVatIncluded;
            this.Inclusions = inclusions;
            this.Benefits = benefits;
            this.VatType = vatTypes;
            this.AmountInclusiveVat = amountInclusiveVats;
            this.OfferSubType = offerSubTypes;
            this.ValidityPeriod = validityPeriods;
            this.ProductRelation = productRelation;
            // Routed through GetName so a value like "A|B" is cut to one segment. GetName reads
            // the active language at construction time, so a later language change does not alter
            // the stored value.
            this.Guids = GetName(guids);
            this.ShahryContractText1 = shahryContractText1;
            this.ShahryContractText2 = shahryContractText2;
            this.ShahryKnowMoreHtml = shahryKnowMoreHtml;

        }

        /// <summary>
        /// Returns null, empty or pipe-free text unchanged. For text with a pipe, English takes the
        /// first segment and any other language takes the last. So "A|B|C" gives "A" or "C", and a
        /// middle segment is never chosen.
        /// </summary>
        private string GetName(string name)
        {
            if (!string.IsNullOrEmpty(name) && name.Contains("|") && name.Contains("|"))
            {

                // Split keeps empty segments, so "A|" in a non-English language yields an empty
                // string.
                var nameList = name.Split('|').ToList();
                name = Selfcare.Utils.Globals.ActiveLanguage == Selfcare.BL.Enum.Language.ENGLISH ? nameList.FirstOrDefault() : nameList.LastOrDefault();
            }

            return name;
        }
    }
    /// <summary>
    /// Titled set of benefit entries read from the JSON items array.
    /// </summary>
    public class OBbenefits
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("items")]
        public Extensions.FastObservableCollection<OBbenefitsItem> BenefitsData { get; set; }
    }
    /// <summary>
    /// Five groups of OBPlanItem, each null when its key is missing. The methods below pad and
    /// concatenate them, changing these lists in place.
    /// </summary>
    public class OBInclusions
    {
        [JsonProperty("data")]
        public List<OBPlanItem> PlanData { get; set; }

        [JsonProperty("voice")]
        public List<OBPlanItem> PlanVoice { get; set; }

        [JsonProperty("charges")]
        public List<OBPlanItem> PlanCharges { get; set; }

        [JsonProperty("sms")]
        public List<OBPlanItem> PlanSMS { get; set; }

        [JsonProperty("exclusiveBenefits")]
        public List<OBPlanItem> ExclusiveBenefits { get; set; }

        /// <summary>
        /// Flattens all five groups in the order data, voice, exclusive benefits, charges, SMS,
        /// after padding every odd-sized group to an even size. Example: 3 data, 2 voice, 1
        /// exclusive, 1 charge and 0 SMS items become 4 + 2 + 2 + 2 + 0 = 10 entries.
        /// </summary>
        public List<OBPlanItem> GetPrepaidCollectionItems()
        {
            List<OBPlanItem> list = new List<OBPlanItem>();
            try
            {
                //Check if Data collection List has odd count
                //then fill the even place with the Data None Exist
                if (PlanData != null)
                {
                    // A count of 3 becomes 4. Even counts, 0 included, are left alone, and a null
                    // list is skipped at this step.
                    if (PlanData.Count % 2 == 1)
                    {
                        OBPlanItem emptyItem = new OBPlanItem();
                        emptyItem.Title = "";
                        emptyItem.Value = "";
                        emptyItem.Description = "";
                        emptyItem.UnitType = "";
                        emptyItem.Amount = "";
                        // "DUMMY" is the only field that tells filler apart from a real item,
                        // since every text field is blank.
                        emptyItem.InclusionType = "DUMMY";
                        // Added to the model's own list rather than a copy, so the filler remains
                        // for later calls and any other reader of PlanData.
                        PlanData.Add(emptyItem);
                    }
                }

                //Check if Voice collection List has odd count
                //then fill the even place with the Voice None Exist
                if (PlanVoice != null)
                {
                    if (PlanVoice.Count % 2 == 1)
                    {
                        OBPlanItem emptyItem = new OBPlanItem();
                        emptyItem.Title = "";
                        emptyItem.Value = "";
                        emptyItem.Description = "";
                        emptyItem.UnitType = "";
                        emptyItem.Amount = "";
                        emptyItem.InclusionType = "DUMMY";
                        PlanVoice.Add(emptyItem);
                    }
                }
                //Check if Charges collection List has odd count
                //then fill the even place with the Charges None Exist
                if (PlanCharges != null)
                {
                    if (PlanCharges.Count % 2 == 1)
                    {
                        OBPlanItem emptyItem = new OBPlanItem();
                        emptyItem.Title = "";
                        emptyItem.Value = "";
                        emptyItem.Description = "";
                        emptyItem.UnitType = "";
                        emptyItem.Amount = "";
                        emptyItem.InclusionType = "DUMMY";
                        PlanCharges.Add(emptyItem);
                    }
                }
                //Check if SMS collection List has odd count
                //then fill the even place with the SMS None Exist
                if (PlanSMS != null)
                {
                    if (PlanSMS.Count % 2 == 1)
                    {
                        OBPlanItem emptyItem = new OBPlanItem();
                        emptyItem.Title = "";
                        emptyItem.Value = "";
                        emptyItem.Description = "";
                        emptyItem.UnitType = "";
                        emptyItem.Amount = "";
                        emptyItem.InclusionType = "DUMMY";
                        PlanSMS.Add(emptyItem);
                    }
                }
                //Check if ExclusiveBenefits collection List has odd count
                //then fill the even place with the ExclusiveBenefits None Exist
                if (ExclusiveBenefits != null)
                {
                    if (ExclusiveBenefits.Count % 2 == 1)
                    {
                        OBPlanItem emptyItem = new OBPlanItem();
                        emptyItem.Title = "";
                        emptyItem.Value = "";
                        emptyItem.Description = "";
                        emptyItem.UnitType = "";
                        emptyItem.Amount = "";
                        emptyItem.InclusionType = "DUMMY";
                        ExclusiveBenefits.Add(emptyItem);
                    }
                }
                //Push collection List Data into rate plan list
                foreach (OBPlanItem data in PlanData)
                {
                    // Groups are appended in this order. A null group makes its foreach throw, and
                    // the catch then returns only the groups appended before it.
                    list.Add(data);
                }
                //Push collection List Voice into rate plan list
                foreach (OBPlanItem voice in PlanVoice)
                {
                    list.Add(voice);
                }
                //Push collection List ExclusiveBenefits into rate plan list
                foreach (OBPlanItem exclusive in ExclusiveBenefits)
                {
                    list.Add(exclusive);
                }
                //Push collection List Charges into rate plan list
                foreach (OBPlanItem charges in PlanCharges)
                {
                    list.Add(charges);
                }
                //Push collection List SMS into rate plan list
                foreach (OBPlanItem sms in PlanSMS)
                {
                    list.Add(sms);
                }
            }
            catch (System.Exception)
            {
                // Any exception ends the flattening and hands back the partial list instead of
                // propagating.
                return list;
            }
            
            return list;
        }

        /// <summary>
        /// Postpaid flattening: data, voice, a one- or two-item charge block, exclusive benefits,
        /// then SMS. Only voice and SMS get odd-count padding. Data and exclusive benefits are used
        /// as received, and only the first charge is shown.
        /// </summary>
        public List<OBPlanItem> GetPostPaidCollectionItems()
        {
            List<OBPlanItem> list = new List<OBPlanItem>();

            try
            {
                // temp stands in for the charges group, so PlanCharges itself is never padded or
                // changed by this method.
                List<OBPlanItem> temp = new List<OBPlanItem>();
                // Keeps only the first charge. An empty PlanCharges adds a null entry, and a null
                // PlanCharges throws here, so the catch returns an empty list.
                temp.Add(PlanCharges.FirstOrDefault());

                //Check if Voice collection List has odd count
                //then fill the even place with the Voice None Exist
                if (PlanVoice != null)
                {
                    if (PlanVoice.Count % 2 == 1)
                    {
                        OBPlanItem emptyItem = new OBPlanItem();
                        emptyItem.Title = "";
                        emptyItem.Value = "";
                        emptyItem.Description = "";
                        emptyItem.UnitType = "";
                        emptyItem.Amount = "";
                        emptyItem.InclusionType = "DUMMY";
                        PlanVoice.Add(emptyItem);
                    }
                }
                //Check if SMS collection List has odd count
                //then fill the even place with the SMS None Exist
                if(PlanSMS != null)
                {
                    if (PlanSMS.Count % 2 == 1)
                    {
                        OBPlanItem emptyItem = new OBPlanItem();
                        emptyItem.Title = "";
                        emptyItem.Value = "";
                        emptyItem.Description = "";
                        emptyItem.UnitType = "";
                        emptyItem.Amount = "";
                        emptyItem.InclusionType = "DUMMY";
                        PlanSMS.Add(emptyItem);
                    }
                }

                // Adding a dummy charge in case
                // there is no exclusive benefit
                // so that the SIM Services view's UI works correctly.
                if (ExclusiveBenefits != null)
                {
                    // The filler charge is added only when ExclusiveBenefits exists and is empty.
                    // A non-empty or null ExclusiveBenefits leaves temp at one item.
                    if (ExclusiveBenefits.Count == 0)
                    {
                        if(temp != null)
                        {
                            // temp always holds exactly one item at this point, so this check
                            // passes and temp grows to 2.
                            if (temp.Count % 2 == 1)
                            {
                                OBPlanItem emptyItem = new OBPlanItem();
                                emptyItem.Title = "";
                                emptyItem.Value = "";
                                emptyItem.Description = "";
                                emptyItem.UnitType = "";
                                emptyItem.Amount = "";
                                emptyItem.InclusionType = "DUMMY";
                                temp.Add(emptyItem);
                            }
                        }
                    }
                }

                //Push collection List Data into rate plan list
                foreach (OBPlanItem data in PlanData)
                {
                    // Unlike the prepaid method, PlanData is appended without padding.
                    list.Add(data);
                }
                //Push collection List Voice into rate plan list
                foreach (OBPlanItem voice in PlanVoice)
                {
                    list.Add(voice);
                }
                //Push collection List Charges into rate plan list
                foreach (OBPlanItem charges in temp)
                {
                    list.Add(charges);
                }
                //Push collection List ExclusiveBenefits into rate plan list
                foreach (OBPlanItem exclusiveBenefits in ExclusiveBenefits)
                {
                    // A null ExclusiveBenefits throws here, so the catch returns data, voice and
                    // the charge block only.
                    list.Add(exclusiveBenefits);
                }
                //Push collection List SMS into rate plan list
                foreach (OBPlanItem sms in PlanSMS)
                {
                    list.Add(sms);
                }
            }
            catch (System.Exception)
            {
                return list;
            }
            return list;
        }

        /// <summary>
        /// Picks prepaid-style or postpaid-style flattening at run time from global state. Voice,
        /// charges and SMS are always padded when odd. Data and exclusive benefits are padded only
        /// for prepaid-digital onboarding, and for a prepaid or prepaid-digital user outside
        /// onboarding when IsPreToPostFlow is false. Example: 3 data, 1 voice, 3 charges, 1
        /// exclusive and 0 SMS items give 4+2+4+2 = 12 entries for a prepaid user outside
        /// pre-to-post. A postpaid user gets 3+2+1+1 = 7.
        /// </summary>
        public List<OBPlanItem> GetAllCollectionItems(bool IsPreToPostFlow)
        {
            List<OBPlanItem> list = new List<OBPlanItem>();

            try
            {
                // Splits three states: an active user in onboarding, an active user outside
                // onboarding, and no active user. The same split repeats for exclusive benefits
                // and inside the charges loop.
                if (Selfcare.BL.EntityManager.UserManager.Instance.HasActiveUser)
                {
                    if (Selfcare.Utils.Globals.IsInTheOnboarding)
                    {
                        // Instance?. makes a null onboarding manager compare as unequal, so a
                        // missing manager counts as not prepaid digital.
                        if (CymevikCore.Managers.OnBoarding.OnBoardingDataManager.Instance?.SelectedPlanType == CymevikData.Enums.Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL)
                        {
                            if (PlanData != null && PlanData.Count % 2 == 1)
                            {
                                OBPlanItem emptyItem = new OBPlanItem();
                                emptyItem.Title = "";
                                emptyItem.Value = "";
                                emptyItem.Description = "";
                                emptyItem.UnitType = "";
                                emptyItem.Amount = "";
                                emptyItem.InclusionType = "DUMMY";
                                PlanData.Add(emptyItem);
                            }
                        }
                    }
                    else if (Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL
                    || Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID)
                    {
                        //Check if Data collection List has odd count
                        //then fill the even place with the Data None Exist
                        //if PlanData parameter is pre to post then no need to hide the data
                        if (!IsPreToPostFlow && PlanData != null)
                        {
                            // Reached for an active user outside onboarding whose selected number
                            // is PREPAID or PREPAID_DIGITAL. Any other type gets no data filler in
                            // this method, and with IsPreToPostFlow true the data also keeps its
                            // odd count.
                            if (PlanData.Count % 2 == 1)
                            {
                                OBPlanItem emptyItem = new OBPlanItem();
                                emptyItem.Title = "";
                                emptyItem.Value = "";
                                emptyItem.Description = "";
                                emptyItem.UnitType = "";
                                emptyItem.Amount = "";
                                emptyItem.InclusionType = "DUMMY";
                                PlanData.Add(emptyItem);
                            }
                        }
                    }
                }
                else
                {
                    // Without an active user, only the onboarding plan type decides:
                    // PREPAID_DIGITAL pads the data, and any other type leaves it as is.
                    if (CymevikCore.Managers.OnBoarding.OnBoardingDataManager.Instance?.SelectedPlanType == CymevikData.Enums.Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL)
                    {
                        if (PlanData != null && PlanData.Count % 2 == 1)
                        {
                            OBPlanItem emptyItem = new OBPlanItem();
                            emptyItem.Title = "";
                            emptyItem.Value = "";
                            emptyItem.Description = "";
                            emptyItem.UnitType = "";
                            emptyItem.Amount = "";
                            emptyItem.InclusionType = "DUMMY";
                            PlanData.Add(emptyItem);
                        }
                    }
                }
                //Check if Voice collection List has odd count
                //then fill the even place with the Voice None Exist
                if (PlanVoice != null)
                {
                    // Voice, charges and SMS are padded whatever the user or flow, so an odd group
                    // of 1 always becomes 2.
                    if (PlanVoice.Count % 2 == 1)
                    {
                        OBPlanItem emptyItem = new OBPlanItem();
                        emptyItem.Title = "";
                        emptyItem.Value = "";
                        emptyItem.Description = "";
                        emptyItem.UnitType = "";
                        emptyItem.Amount = "";
                        emptyItem.InclusionType = "DUMMY";
                        PlanVoice.Add(emptyItem);
                    }
                }
                //Check if Charges collection List has odd count
                //then fill the even place with the Charges None Exist
                if (PlanCharges != null)
                {
                    // Charges are padded before the loop below decides how many to show. A single
                    // charge therefore becomes two entries in PlanCharges even when only the first
                    // is appended later.
                    if (PlanCharges.Count % 2 == 1)
                    {
                        OBPlanItem emptyItem = new OBPlanItem();
                        emptyItem.Title = "";
                        emptyItem.Value = "";
                        emptyItem.Description = "";
                        emptyItem.UnitType = "";
                        emptyItem.Amount = "";
                        emptyItem.InclusionType = "DUMMY";
                        PlanCharges.Add(emptyItem);
                    }
                }
                //Check if SMS collection List has odd count
                //then fill the even place with the SMS None Exist
                if (PlanSMS != null)
                {
                    if (PlanSMS.Count % 2 == 1)
                    {
                        OBPlanItem emptyItem = new OBPlanItem();
                        emptyItem.Title = "";
                        emptyItem.Value = "";
                        emptyItem.Description = "";
                        emptyItem.UnitType = "";
                        emptyItem.Amount = "";
                        emptyItem.InclusionType = "DUMMY";
                        PlanSMS.Add(emptyItem);
                    }
                }

                //Check if ExclusiveBenefits collection List has odd count
                //then fill the even place with the ExclusiveBenefits None Exist
                if (Selfcare.BL.EntityManager.UserManager.Instance.HasActiveUser)
                {
                    // Exclusive benefits follow exactly the same conditions as the data padding
                    // above.
                    if (Selfcare.Utils.Globals.IsInTheOnboarding)
                    {
                        if (CymevikCore.Managers.OnBoarding.OnBoardingDataManager.Instance?.SelectedPlanType == CymevikData.Enums.Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL)
                        {
                            if (ExclusiveBenefits != null)
                            {
                                if (ExclusiveBenefits.Count % 2 == 1)
                                {
                                    OBPlanItem emptyItem = new OBPlanItem();
                                    emptyItem.Title = "";
                                    emptyItem.Value = "";
                                    emptyItem.Description = "";
                                    emptyItem.UnitType = "";
                                    emptyItem.Amount = "";
                                    emptyItem.InclusionType = "DUMMY";
                                    ExclusiveBenefits.Add(emptyItem);
                                }
                            }
                        }
                    }
                    else if (Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL
                    || Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID)
                    {
                        if (!IsPreToPostFlow && ExclusiveBenefits != null)
                        {
                            if (ExclusiveBenefits.Count % 2 == 1)
                            {
                                OBPlanItem emptyItem = new OBPlanItem();
                                emptyItem.Title = "";
                                emptyItem.Value = "";
                                emptyItem.Description = "";
                                emptyItem.UnitType = "";
                                emptyItem.Amount = "";
                                emptyItem.InclusionType = "DUMMY";
                                ExclusiveBenefits.Add(emptyItem);
                            }
                        }
                    }
                }
                else
                {

                    if (CymevikCore.Managers.OnBoarding.OnBoardingDataManager.Instance?.SelectedPlanType == CymevikData.Enums.Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL)
                    {
                        if (ExclusiveBenefits != null && ExclusiveBenefits.Count % 2 == 1)
                        {
                            OBPlanItem emptyItem = new OBPlanItem();
                            emptyItem.Title = "";
                            emptyItem.Value = "";
                            emptyItem.Description = "";
                            emptyItem.UnitType = "";
                            emptyItem.Amount = "";
                            emptyItem.InclusionType = "DUMMY";
                            ExclusiveBenefits.Add(emptyItem);
                        }
                    }
                }
                //Push collection List Data into rate plan list
                foreach (OBPlanItem data in PlanData)
                {
                    // A null PlanData throws here and the catch returns an empty list.
                    list.Add(data);
                }
                //Push collection List Voice into rate plan list
                foreach (OBPlanItem voice in PlanVoice)
                {
                    list.Add(voice);
                }
                //Push Charges into rate plan list
                // For prepaid add all charges
                // For postpaid add only the first charge
                foreach (OBPlanItem charges in PlanCharges)
                {
                    // Whether all charges or only the first are shown follows the same three-way
                    // split. An empty PlanCharges adds nothing, unlike the null entry the postpaid
                    // method adds.
                    if (Selfcare.BL.EntityManager.UserManager.Instance.HasActiveUser)
                    {
                        if (Selfcare.Utils.Globals.IsInTheOnboarding)
                        {
                            if (CymevikCore.Managers.OnBoarding.OnBoardingDataManager.Instance?.SelectedPlanType == CymevikData.Enums.Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL)
                            {
                                list.Add(charges);
                            }
                            else
                            {
                                // Onboarding with any plan type other than PREPAID_DIGITAL adds
                                // the first charge, and the break leaves exactly one charge in the
                                // list.
                                list.Add(PlanCharges.FirstOrDefault());
                                break;
                            }
                        }
                        else if (Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL
                        || Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID)
                        {
                            if (!IsPreToPostFlow)
                            {
                                // A prepaid user outside pre-to-post gets every charge, filler
                                // included. In pre-to-post only the first is added.
                                list.Add(charges);
                            }
                            else
                            {
                                list.Add(PlanCharges.FirstOrDefault());
                                break;
                            }
                        }
                        else
                        {
                            // Any other subscription type of an active user shows only the first
                            // charge.
                            list.Add(PlanCharges.FirstOrDefault());
                            break;
                        }
                    }
                    else
                    {
                        // Without an active user, TOURIST also shows every charge, even though its
                        // data and exclusive benefits were not padded above.
                        if (CymevikCore.Managers.OnBoarding.OnBoardingDataManager.Instance?.SelectedPlanType == CymevikData.Enums.Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL
                        || CymevikCore.Managers.OnBoarding.OnBoardingDataManager.Instance?.SelectedPlanType == CymevikData.Enums.Matrixx20SubscriptionTypeEnum.TOURIST)
                        {
                            list.Add(charges);
                        }
                        else
                        {
                            list.Add(PlanCharges.FirstOrDefault());
                            break;
                        }
                    }
                }
                //push exclusive benefits into rate plan list
                foreach (OBPlanItem exclusive in ExclusiveBenefits)
                {

                    // Exclusive benefits come after charges here, as in the postpaid method but
                    // unlike the prepaid one.
                    list.Add(exclusive);
                }
                //push sms into rate plan list
                foreach (OBPlanItem sms in PlanSMS)
                {
                    list.Add(sms);
                }
            }
            catch (System.Exception)
            {
                // Exceptions, such as a null group reached by a foreach, end the flattening and
                // return what was built so far.
                return list;
            }
            return list;
        }
    }
    /// <summary>
    /// One benefit entry: an identifier and its description.
    /// </summary>
    public class OBbenefitsItem
    {
        [JsonProperty("guid")]
        public string Guid { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }
    }
    /// <summary>
    /// One display row of an inclusion. Filler rows built by OBInclusions have empty text fields,
    /// except Color and VatInfo, which stay null; Icon stays 0.
    /// </summary>
    public class OBPlanItem
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("color")]
        public string Color { get; set; }

        [JsonProperty("unitType")]
        public string UnitType { get; set; }

        [JsonProperty("amount")]
        public string Amount { get; set; }

        [JsonProperty("vatInfo")]
        public string VatInfo { get; set; }

        [JsonProperty("inclusionType")]
        public string InclusionType { get; set; }

        [JsonProperty("icon")]
        public int Icon { get; set; }
    }
}
