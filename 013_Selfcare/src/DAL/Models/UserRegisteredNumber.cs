/*
 * One subscription number of the signed-in user, filled from JSON, stored in the SQLite table
 * UserRegisteredNumber keyed by SubscriptionID, and shown in a picker through ItemName. Most flags
 * are worked out from SubscriptionType and ProductFamily. Several of them read
 * UserManager.Instance.ActiveUser, so an active user must exist before they are read.
 * PointsBalance and RedeemPoints are not stored in this row: each read queries their own tables,
 * matched by AccountNo or Msisdn, and each write saves the value there.
 */
using System;
using System.Linq;
using Selfcare.BL.Enum;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Base;
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    [SQLite.Table("UserRegisteredNumber")]
    public class UserRegisteredNumber : PCL.CymevikWidgetsElements.Base.Matrixx20PickerItem, Base.IEntity
    {
        /// <summary>
        /// SubscriptionID is the table key and, cast to int, is also EntityId.
        /// </summary>
        [SQLite.PrimaryKey]
        public long SubscriptionID { get; set; }

        public string Accesstype { get; set; }
        public string AccountNo { get; set; }
        public string Balance { get; set; }
        public SubscriptionCategoryType CategoryType { get; set; }
        public bool IsLTE { get; set; }
        public string Msisdn { get; set; }
        public string MsisdnDisplay { get; set; }
        public long OpenDate { get; set; }
        public ProductFamily ProductFamily { get; set; }
        public string ProductName { get; set; }
        public NumberRegistrationStatus RegisterationStatus { get; set; }
        public string ServiceId { get; set; }
        public string StatusDesc { get; set; }
        /// <summary>
        /// The JSON key is spelled "subscrptionType".
        /// </summary>
        [JsonProperty("subscrptionType")]
        public SubscriptionType SubscriptionType { get;  set; }
        public string CustomerSegment { get; set; }
        public string CountryName { get; set; }

        public bool Is5GCustomer
        {
            get
            {
                // The match is exact and case-sensitive: only "__5G" gives true, and null or any
                // other value gives false.
                return Accesstype == "__5G" ? true : false;
            }
        }

        public string clevertapID { get; set; }
        /// <summary>
        /// When this object is serialized, a null simType is left out of the output.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string simType { get; set; }

        /// <summary>
        /// The JSON key "isEDLine" fills isECUser.
        /// </summary>
        [JsonProperty("isEDLine")]
        public bool isECUser { get; set; }

        /// <summary>
        /// The cast narrows a long to an int; in the default unchecked context a value beyond int
        /// range wraps, for example 4294967297 becomes 1.
        /// </summary>
        public int EntityId => (int)SubscriptionID;

        /// <summary>
        /// It is never read from JSON and must be set locally.
        /// </summary>
        [JsonIgnore]
        public int UserId { get; set; }

        [JsonIgnore]
        public bool IsPrimaryNumber { get; set; }


        //check if the selected number has subscription to nojoom
        [JsonIgnore]
        public bool HasNojoomSubscription => BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().HasPointsBalanceInformation;

        /// <summary>
        /// Fixed lines are excluded from the digital, prepaid and postpaid-legacy checks below.
        /// </summary>
        [JsonIgnore]
        [SQLite.Ignore]
        public bool IsFixedLine
        {
            get
            {
                // This is derived only from ProductFamily and is not stored, because it has
                // SQLite.Ignore.
                return this.ProductFamily == ProductFamily.CARRIER_AND_FIXED ||
                       this.ProductFamily == ProductFamily.FIXED;
            }
        }

        [JsonIgnore]
        public bool IsDigitalSubscriptionType
        {
            get
            {
                // This differs from IsDigital below by also excluding fixed lines.
                return (this.SubscriptionType == SubscriptionType.PREPAID_DIGITAL || this.SubscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                && !this.IsFixedLine;
            }
        }

        [JsonIgnore]
        public bool IsLegacyOrDigitalPrepaid
        {
            get
            {
                // For example, a PREPAID number whose family is FIXED gives false.
                return (this.SubscriptionType == SubscriptionType.PREPAID || this.SubscriptionType == SubscriptionType.PREPAID_DIGITAL)
                && !this.IsFixedLine;
            }
        }

        [JsonIgnore]
        public bool IsDirectDebitEnable
        {
            get
            {
                // Both legacy and digital postpaid count, and fixed lines are not excluded here.
                var result = (this.SubscriptionType == SubscriptionType.POSTPAID || this.SubscriptionType == SubscriptionType.POSTPAID_DIGITAL);
                // Business users always get false, whatever their subscription type.
                return result && !UserManager.Instance.ActiveUser.IsBusinessUser;
            }
        }

        [JsonIgnore]
        public bool IsDigital
        {
            get
            {
                return SubscriptionType == SubscriptionType.PREPAID_DIGITAL || SubscriptionType == SubscriptionType.POSTPAID_DIGITAL;
            }
        }

        [JsonIgnore]
        public bool IsXGBVisible
        {
            get
            {
                // This always returns false.
                return false;
            }
        }
        public bool IsNationalDayVisible
        {
            get
            {
                // This always returns false, and unlike its neighbours it has no JsonIgnore.
                return false;
            }
        }


        [JsonIgnore]
        public bool IsLegacyOrDigitalPostpaid
        {
            get
            {
                // Unlike IsLegacyPostPaid, fixed lines are included here.
                return (this.SubscriptionType == SubscriptionType.POSTPAID || this.SubscriptionType == SubscriptionType.POSTPAID_DIGITAL);
            }
        }
        [JsonIgnore]
        public bool IsLegacyPrepaid
        {
            get
            {
                return this.SubscriptionType == SubscriptionType.PREPAID && !this.IsFixedLine;
            }
        }
        [JsonIgnore]
        public bool IsLegacyPostPaid
        {
            get
            {
                return this.SubscriptionType == SubscriptionType.POSTPAID && !this.IsFixedLine;
            }
        }

        [JsonIgnore]
        public bool IsBonanzaVisible
        {
            get
            {
                // Only PREPAID_DIGITAL qualifies, and fixed lines are included.
                if (this.SubscriptionType == SubscriptionType.PREPAID_DIGITAL)
                {
                    return true;
                }

                return false;
            }
        }

        public bool IsYouthPromoEnabled { get; set; }

        public bool IsYouthPromoVisible
        {
            get
            {
                // An enabled fixed line still gives false.
                return IsYouthPromoEnabled && !IsFixedLine;
            }
        }

        [SQLite.Ignore]
        private PointsBalance pointsBalance { get; set; }

        [SQLite.Ignore]
        public PointsBalance PointsBalance
        {
            get
            {
                // Each read runs a fresh query on the shared connection; the private field only
                // holds the last result.
                var databaseEntity = DatabaseEntity<PointsBalance>.GetInstance(StorageManager.Instance.DBConnection);
                pointsBalance = databaseEntity
                                .GetListQuery()
                                .Where(item => item.AccountNumber.Equals(AccountNo)).FirstOrDefault();
                return pointsBalance;
            }
            set
            {
                pointsBalance = value;
                // Setting the property saves the value to the PointsBalance table straight away.
                DatabaseEntity<PointsBalance>.GetInstance(StorageManager.Instance.DBConnection).Save(pointsBalance);
            }
        }

        /// <summary>
        /// Each check runs the PointsBalance query again.
        /// </summary>
        public bool HasPointsBalanceInformation => this.PointsBalance != null;

        //check if the selected number will show nojoom points section
        public bool IsToShowNojoomInfoPointsSection
        {
            get
            {
                // HasNojoomSubscription reads the active user's selected number, not this
                // instance.
                var TierType = UserManager.Instance.ActiveUser.EliteTier;
                // Only the tiers BLUE, SILVER, GOLD and PLATINUM are valid; any other tier gives
                // false.
                var segmentValid = TierType == SegmentationStatus.BLUE || TierType == SegmentationStatus.SILVER || TierType == SegmentationStatus.GOLD || TierType == SegmentationStatus.PLATINUM;
                // For example, a business user on GOLD gets true without a points balance, while a
                // SILVER user who is not a business user and has no subscription gets false.
                return (this.HasNojoomSubscription || UserManager.Instance.ActiveUser.IsBusinessUser) && segmentValid;
            }
        }

        [SQLite.Ignore]
        private RedeemPoints redeemPoints { get; set; }

        [SQLite.Ignore]
        public RedeemPoints RedeemPoints
        {
            get
            {
                var databaseEntity = DatabaseEntity<RedeemPoints>.GetInstance(StorageManager.Instance.DBConnection);
                redeemPoints = databaseEntity
                                .GetListQuery()
                                .Where(item => item.PhoneNumber.Equals(Msisdn)).FirstOrDefault();
                return redeemPoints;
            }

            set
            {
                redeemPoints = value;
                // Setting the property saves the value to the RedeemPoints table straight away.
                DatabaseEntity<RedeemPoints>.GetInstance(StorageManager.Instance.DBConnection).Save(redeemPoints);
            }
        }

        public bool HasRedeemPointsInformation => this.RedeemPoints != null;

        public bool changeTechnologyPlan { get; set; }
        public bool isBestDealEnabled { get; set; }

        public bool isAlnokbah { get; set; }

        [SQLite.Ignore]
        public override string ItemName
        {
            get
            {
                // If MsisdnDisplay is null or empty, the label falls back to Msisdn.
                if (string.IsNullOrEmpty(MsisdnDisplay))
                {
                    return Msisdn;
                }
                return MsisdnDisplay;
            }
        }

        public bool IsFTTH { get; set; }


        /// <summary>
        /// SQLite-net and deserialization create instances through this parameterless constructor.
        /// </summary>
        public UserRegisteredNumber()
        {
        }

        /// <summary>
        /// UserId, IsPrimaryNumber and IsFTTH are not set here and keep their defaults.
        /// </summary>
        public UserRegisteredNumber(string accesstype, string accountNo, string balance,
            SubscriptionCategoryType categoryType,
            bool isLTE, string msisdn, string msisdnDisplay,
            long openDate, ProductFamily productFamily, string productName,
            NumberRegistrationStatus registerationStatus,
            string serviceId, string statusDesc, long subscriptionID, SubscriptionType subscrptionType, MatrixxData matrixxData,
            string cleverTapID, string simType, Boolean IsECUser = false)
        {
            Accesstype = accesstype;
            AccountNo = accountNo;
            Balance = balance;
            CategoryType = categoryType;
            IsLTE = isLTE;
            Msisdn = msisdn;
            MsisdnDisplay = msisdnDisplay;
            OpenDate = openDate;
            ProductFamily = productFamily;
            ProductName = productName;
            RegisterationStatus = registerationStatus;
            ServiceId = serviceId;
            StatusDesc = statusDesc;
            SubscriptionID = subscriptionID;
            SubscriptionType = subscrptionType;
            // matrixxData is dereferenced here, so it must not be null.
            CustomerSegment = matrixxData.customerSegment;
            CountryName = matrixxData.countryName;
            clevertapID = cleverTapID;
            this.simType = simType;
            this.isECUser = IsECUser;
        }

        /// <summary>
        /// Balance, OpenDate, ProductName and the status fields keep their defaults in this short
        /// form.
        /// </summary>
        public UserRegisteredNumber(string accesstype, string accountNo,
            SubscriptionCategoryType categoryType,
            string msisdn,
            ProductFamily productFamily,
            string serviceId, SubscriptionType subscrptionType, bool isFTTH, bool isPrimaryNumber = false, Boolean IsECUser = false)
        {
            Accesstype = accesstype;
            AccountNo = accountNo;
            CategoryType = categoryType;
            Msisdn = msisdn;
            // The display value starts as the raw msisdn.
            MsisdnDisplay = msisdn;
            ProductFamily = productFamily;
            ServiceId = serviceId;
            SubscriptionType = subscrptionType;
            IsFTTH = isFTTH;
            IsPrimaryNumber = isPrimaryNumber;
            this.isECUser = IsECUser;
        }

        public void Save()
        {
            // Properties marked SQLite.Ignore, such as PointsBalance and IsFixedLine, are not
            // written to the row.
            DatabaseEntity<UserRegisteredNumber>.GetInstance(StorageManager.Instance.DBConnection).Save(this);
        }

    }
}
