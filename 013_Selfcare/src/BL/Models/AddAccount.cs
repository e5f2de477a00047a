/*
 * Defines the JSON request and response shapes the Selfcare app exchanges with its services. These
 * cover accounts, bills, recharges, bundles, branch appointments, tickets, number reservation and
 * payment starts. Each class is a plain data holder: its constructor copies arguments into
 * properties, and Newtonsoft.Json attributes fix each property's wire name. The classes share no
 * state. The only links between types are these: AppointmentAvailableTimeRequest extends
 * BaseBranchRequest, and the two vanity picker types extend PickerItem, whose ItemName supplies
 * the text shown in a list. BeginPaymentTransactionRequest nests its enums and its payment and ITA
 * result types, so one object carries a whole payment start.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    /// <summary>
    /// Pairs a user id with an MSISDN under the keys userId and msisdn; the constructor stores both
    /// unchanged and does no checks, so empty or malformed values reach the request as given.
    /// </summary>
    public class AddAccount
    {
       [JsonProperty("userId")]
        public string UserId { get; set; }
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
        public AddAccount(string userId,string msisdn)
        {
            this.UserId = userId;
            this.Msisdn = msisdn;
        }
    }

    /// <summary>
    /// Has the same two fields and wire names as AddAccount but is a separate, unrelated type, so
    /// changing one leaves the other's JSON untouched.
    /// </summary>
    public class VocDetailsRequest
    {
        [JsonProperty("userId")]
        public string UserId { get; set; }
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        public VocDetailsRequest(string userId, string msisdn)
        {
            this.UserId = userId;
            this.Msisdn = msisdn;
        }
    }

    /// <summary>
    /// Has no parameterless constructor, so Newtonsoft.Json deserializes it through the single
    /// public constructor, matching the keys gcUrl, waitTime and enabled to parameters by name; a
    /// key missing from the JSON gives that parameter its default (null, 0 or false).
    /// </summary>
    public class VocDetailsResponse
    {
        [JsonProperty("gcUrl")]
        public string GcUrl { get; set; }
        [JsonProperty("waitTime")]
        public double WaitTime { get; set; }
        [JsonProperty("enabled")]
        public bool Enabled { get; set; }

        public VocDetailsResponse(string gcUrl, double waitTime, bool enabled)
        {
            GcUrl = gcUrl;
            WaitTime = waitTime;
            Enabled = enabled;
        }

    }

    /// <summary>
    /// TransactionAmount is a decimal, so the amount is not held as a binary floating-point value;
    /// the date is sent as the caller's string, with no parsing or format check here.
    /// </summary>
    public class AddBillPayment
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
        [JsonProperty("accountNumber")]
        public string AccountNumber { get; set; }
        [JsonProperty("transactionAmount")]
        public decimal TransactionAmount { get; set; }
        [JsonProperty("paymentReceiptNo")]
        public string PaymentReceiptNo { get; set; }
        [JsonProperty("transactionDate")]
        public string TransactionDate { get; set; }
        [JsonProperty("transactionNumber")]
        public string TransactionNumber { get; set; }

        public AddBillPayment(string msisdn, string accountNumber, decimal transactionAmount, string paymentReceiptNo, string transactionDate, string transactionNumber)
        {
            Msisdn = msisdn;
            AccountNumber = accountNumber;
            TransactionAmount = transactionAmount;
            PaymentReceiptNo = paymentReceiptNo;
            TransactionDate = transactionDate;
            TransactionNumber = transactionNumber;
        }
    }


    /// <summary>
    /// Sends its product under the key productIdentifier, whereas AddProduct sends the same kind of
    /// value under productId; the two are not interchangeable on the wire.
    /// </summary>
    public class AddDataProduct
    {
        [JsonProperty("eventSource")]
        public string EventSource { get; set; }
        [JsonProperty("productIdentifier")]
        public string ProductIdentifier { get; set; }

        public AddDataProduct(string eventSource, string productIdentifier)
        {
            this.EventSource = eventSource;
            this.ProductIdentifier = productIdentifier;
        }
    }

    /// <summary>
    /// Product and tariff ids are ints, so they serialize as JSON numbers rather than strings,
    /// unlike the string ids in most other requests here.
    /// </summary>
    public class AddDataTopUpRequest
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
        [JsonProperty("dataTopUpProductID")]
        public int DataTopUpProductID { get; set; }
        [JsonProperty("dataTopUpTariffID")]
        public int DataTopUpTariffID { get; set; }

        public AddDataTopUpRequest(string msisdn, int dataTopUpProductID, int dataTopUpTariffID)
        {
            Msisdn = msisdn;
            DataTopUpProductID = dataTopUpProductID;
            DataTopUpTariffID = dataTopUpTariffID;
        }
    }

    /// <summary>
    /// Holds the three plan lists a bundle screen shows, with one Failed flag per list. The flags
    /// are public fields that start true, and the lists start empty. A fresh instance therefore
    /// reads as nothing loaded and every load failed, until a caller fills a list and sets its flag
    /// to false.
    /// </summary>
    public class AddNewBundleScreen
    {
        public List<Selfcare.DAL.Models.GetAvailableDataPlansResponse> PostpaidDataProductPlans { get; set; } public bool PostpaidDataProductPlansFailed = true;
        public List<Selfcare.DAL.Models.GetBundleCategoryPlanPrepaidResponse> PrepaidBundlePlans { get; set; } public bool PrepaidBundlePlansFailed = true;
        public List<Selfcare.DAL.Models.GetBundleCategoryPlanResponse> DigitalBundlePlans { get; set; } public bool DigitalBundlePlansFailed = true;
        /// <summary>
        /// Creating the lists here lets callers add to or enumerate them without null checks; the
        /// Failed flags already hold true from their field initializers.
        /// </summary>
        public AddNewBundleScreen()
        {
            PostpaidDataProductPlans = new List<Selfcare.DAL.Models.GetAvailableDataPlansResponse>();
            PrepaidBundlePlans = new List<Selfcare.DAL.Models.GetBundleCategoryPlanPrepaidResponse>();
            DigitalBundlePlans = new List<Selfcare.DAL.Models.GetBundleCategoryPlanResponse>();
        }
    }

    /// <summary>
    /// Describes an add-on subscription. The resource id given to either constructor is stored as
    /// ProductSerialNumber and sent as productSerialNumber.
    /// </summary>
    public class AddonSubscriptionModel
    {
        [JsonProperty("isRecurring")]
        public bool IsRecurring { get; set; }
        [JsonProperty("productSerialNumber")]
        public string ProductSerialNumber { get; set; }
        [JsonProperty("validityPeriod")]
        public Selfcare.PCL.CymevikData.Matrixx20.Models.Matrixx20ValidityPeriod ValidityPeriod { get; set; }

        /// <summary>
        /// Builds a new validity period that holds only the given description; every other member
        /// of that period keeps its default value.
        /// </summary>
        public AddonSubscriptionModel(bool isRecurring, string resourceID, string description)
        {
            this.IsRecurring = isRecurring;
            this.ProductSerialNumber = resourceID;
            this.ValidityPeriod = new PCL.CymevikData.Matrixx20.Models.Matrixx20ValidityPeriod() { Description = description };
        }

        /// <summary>
        /// Stores the given validity period as passed, which lets a caller send more than a
        /// description.
        /// </summary>
        public AddonSubscriptionModel(bool isRecurring, string resourceID, PCL.CymevikData.Matrixx20.Models.Matrixx20ValidityPeriod validityPeriod)
        {
            this.IsRecurring = isRecurring;
            this.ProductSerialNumber = resourceID;
            this.ValidityPeriod = validityPeriod;
        }
    }

    /// <summary>
    /// Unlike AddDataProduct, the product identifier goes out under the key productId.
    /// </summary>
    public class AddProduct
    {
        [JsonProperty("eventSource")]
        public string EventSource { get; set; }
        [JsonProperty("productId")]
        public string ProductId { get; set; }

        [JsonProperty("isRecurring")]
        public bool? IsRecurring { get; set; }

        /// <summary>
        /// isRecurring defaults to null when omitted; because the property is nullable, true, false
        /// and not given remain three distinct states.
        /// </summary>
        public AddProduct(string eventSource, string productIdentifier, bool? isRecurring = null)
        {
            this.EventSource = eventSource;
            this.ProductId = productIdentifier;
            this.IsRecurring = isRecurring;
        }
    }

    /// <summary>
    /// Carries the same fields and wire names as AddBillPayment, plus rechargeOptionId, which is
    /// kept as a string.
    /// </summary>
    public class AddRecharge
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
        [JsonProperty("accountNumber")]
        public string AccountNumber { get; set; }
        [JsonProperty("transactionAmount")]
        public decimal TransactionAmount { get; set; }
        [JsonProperty("paymentReceiptNo")]
        public string PaymentReceiptNo { get; set; }
        [JsonProperty("transactionDate")]
        public string TransactionDate { get; set; }
        [JsonProperty("transactionNumber")]
        public string TransactionNumber { get; set; }
        [JsonProperty("rechargeOptionId")]
        public string RechargeOptionId { get; set; }

        public AddRecharge(string msisdn, string accountNumber, decimal transactionAmount, string paymentReceiptNo, string transactionDate, string transactionNumber, string rechargeOptionId)
        {
            Msisdn = msisdn;
            AccountNumber = accountNumber;
            TransactionAmount = transactionAmount;
            PaymentReceiptNo = paymentReceiptNo;
            TransactionDate = transactionDate;
            TransactionNumber = transactionNumber;
            RechargeOptionId = rechargeOptionId;
        }
    }

    /// <summary>
    /// Private setters fix both values after construction for ordinary code; serialization still
    /// writes them through the public getters.
    /// </summary>
    public class AddSmartRoamerBundleRequest
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; private set; }

        [JsonProperty("productIdentifier")]
        public string ProductIdentifier { get; private set; }

        public AddSmartRoamerBundleRequest(string msisdn, string productIdentifier)
        {
            Msisdn = msisdn;
            ProductIdentifier = productIdentifier;
        }
    }

    public class AddVoiceFixedLTE
    {
        [JsonProperty("fdn")]
        public string Fdn { get; set; }

        /// <summary>
        /// Copies the FDN argument unchanged into the single field sent under the key fdn.
        /// </summary>
        public AddVoiceFixedLTE(string FDN)
        {
            Fdn = FDN;
        }
    }

    /// <summary>
    /// Adds the appointment day to the base branch request, so the serialized output holds
    /// serviceId and branchId from the base and appointmentDay from here.
    /// </summary>
    public class AppointmentAvailableTimeRequest : BaseBranchRequest
    {
        /// <summary>
        /// The property is private and reaches the JSON only because Newtonsoft.Json includes
        /// non-public members marked with JsonProperty; removing the attribute would drop the day
        /// from the request without any error.
        /// </summary>
        [JsonProperty("appointmentDay")]
        private string AppointmentDay { get; set; }

        public AppointmentAvailableTimeRequest(string serviceId, string branchId, string appointmentDay) : base(serviceId, branchId)
        {
            this.AppointmentDay = appointmentDay;
        }
    }

    /// <summary>
    /// Both properties are private and are set only by this constructor, so a derived request must
    /// pass the service and branch ids through base(...).
    /// </summary>
    public class BaseBranchRequest
    {
        [JsonProperty("serviceId")]
        private string ServiceId { get; set; }
        [JsonProperty("branchId")]
        private string BranchId { get; set; }

        public BaseBranchRequest(string serviceId, string branchId)
        {
            this.ServiceId = serviceId;
            this.BranchId = branchId;
        }
    }

    /// <summary>
    /// Mixes five fields that are always written with six optional lookup keys. The optional keys
    /// carry NullValueHandling.Ignore, so any left null are left out of the JSON entirely rather
    /// than written as null.
    /// </summary>
    public class BaseData
    {
        [JsonProperty("status")]
        public string Status { get; set; }
        [JsonProperty("product")]
        public string Product { get; set; }
        [JsonProperty("subscription")]
        public string Subscription { get; set; }


        [JsonProperty("user")]
        public string User { get; set; }
        /// <summary>
        /// The C# name Id serializes as userId, so a search for the wire key finds this property
        /// under the name Id.
        /// </summary>
        [JsonProperty("userId")]
        public string Id { get; set; }


        /// <summary>
        /// This and the five properties below are omitted from the output whenever they are null.
        /// </summary>
        [JsonProperty("msisdn", NullValueHandling = NullValueHandling.Ignore)]
        public string Msisdn { get; set; }
        [JsonProperty("accountNo", NullValueHandling = NullValueHandling.Ignore)]
        public string AccountNo { get; set; }
        [JsonProperty("civilId", NullValueHandling = NullValueHandling.Ignore)]
        public string CivilId { get; set; }
        [JsonProperty("idTypeId", NullValueHandling = NullValueHandling.Ignore)]
        public string IdTypeId { get; set; }
        [JsonProperty("searchCriteria", NullValueHandling = NullValueHandling.Ignore)]
        public string SearchCriteria { get; set; }
        [JsonProperty("fdn", NullValueHandling = NullValueHandling.Ignore)]
        public string Fdn { get; set; }

        /// <summary>
        /// Callers passing optional values by position must follow this order: msisdn, accountno,
        /// civilid, idtypeid, searchCriteria, fdn. For example, new BaseData(s, p, sub, u, id,
        /// null, acc) sets only AccountNo among the optional fields.
        /// </summary>
        public BaseData(string status, string product, string subscription, string user, string id, string msisdn = null, string accountno = null, string civilid = null, string idtypeid = null, string searchCriteria = null, string fdn = null)
        {
            this.Status = status;
            this.Product = product;
            this.Subscription = subscription;
            this.Msisdn = msisdn;
            this.User = user;
            this.Id = id;
            this.AccountNo = accountno;
            this.CivilId = civilid;
            this.IdTypeId = idtypeid;
            this.SearchCriteria = searchCriteria;
            this.Fdn = fdn;
        }

        /// <summary>
        /// Leaves every property null, giving a serializer or caller an empty instance to fill
        /// through the setters.
        /// </summary>
        public BaseData()
        {
        }
    }

    public class BaseModel
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        public BaseModel(string msisdn)
        {
            this.Msisdn = msisdn;
        }
    }

    /// <summary>
    /// Payload that starts a payment. It says who pays (user id, civil id, host address and name),
    /// what is paid (PaymentList, BundleDetails, TopupAccount), how it is paid (payment type and
    /// token) and any ITA result. The constructor stores the three enums as their names, so the
    /// JSON carries strings such as BILL_PAYMENT, not numbers.
    /// </summary>
    public class BeginPaymentTransactionRequest
    {
        #region enums
        /// <summary>
        /// Only member names reach the JSON through the constructor's ToString calls, so renaming a
        /// member changes the value sent.
        /// </summary>
        public enum PaymentType
        {
            NONE,
            CARD_PAYMENT_ONLY,
            CARD_PAYMENT_WITH_SAVING_CARD_DETAILS,
            CARD_PAYMENT_VIA_TOKEN,
            DIRECT_DEBIT,
            CPA_PAYMENT_URL_CARD_PAYMENT_VIA_WALLET_PAY
        }

        /// <summary>
        /// Success is mixed case, unlike STARTED; ToString returns the name exactly as written, so
        /// the wire values are "STARTED" and "Success".
        /// </summary>
        public enum RequestStatus : int
        {
            STARTED,
            Success,
        }

        /// <summary>
        /// Numbering starts at BILL_PAYMENT = 1, so RECHARGE is 2 and FIBER_ACTIVATION is 16; the
        /// constructor sends names, so these numbers do not appear in the JSON it produces.
        /// </summary>
        public enum TransactionType
        {
            BILL_PAYMENT = 1,
            RECHARGE,
            CHANGE_CREDIT_LIMIT,
            TOPUP_ACCOUNT,
            TOPUP_CREDIT_CARD,
            PREPAID_DIGITAL_ACTIVATION,
            BUNDLE_SUBSCRIPTION,
            MIGRATION,
            POSTPAID_DIGITAL_ACTIVATION,
            QUICK_RECHARGE,
            DIRECT_DEBIT,
            FIVEG_ACTIVATION,
            B_2_B_DIGITAL_ACTIVATION,
            FIVEG_BONUS_SUBSCRIPTION,
            ESIMREPLACEMNT,
            FIBER_ACTIVATION,
        }
        #endregion

        #region constructors
        /// <summary>
        /// Leaves every property at its default, including BundleDetails as null; only the full
        /// constructor creates the empty bundle list.
        /// </summary>
        public BeginPaymentTransactionRequest()
        {
        }

        public BeginPaymentTransactionRequest(string itaRawResponse,
                                              ItaResponse itaResponse,
                                              List<SelfCarePayment> paymentList,
                                              RequestStatus requestStatus,
                                              string topupAccount,
                                              TransactionType transactionType,
                                              string userHostAddress,
                                              string userHostName,
                                              int userId,
                                              PaymentType paymentType,
                                              string customerPaymentToken,
                                              string civilID)
        {
            this.ItaRawResponse = itaRawResponse;
            this._ItaResponse = itaResponse;
            this.PaymentList = paymentList;
            // ToString turns each enum into its member name, e.g. TransactionType.RECHARGE becomes
            // "RECHARGE"; afterwards the string properties accept any text, and nothing keeps them
            // in line with the enums.
            this._RequestStatus = requestStatus.ToString();
            this.TopupAccount = topupAccount;
            this._TransactionType = transactionType.ToString();
            this.UserHostAddress = userHostAddress;
            this.UserHostName = userHostName;
            this.UserId = userId;
            this._PaymentType = paymentType.ToString();
            this.CustomerPaymentToken = customerPaymentToken;
            this.CivilID = civilID;
            // BundleDetails is not a parameter; it starts as an empty list, and offers are added
            // after construction.
            this.BundleDetails = new List<Matrixx.DAL.MatrixxOffer>();
        }
        #endregion

        #region props
        /// <summary>
        /// The protected setter means code outside this class and its subclasses can set CivilID
        /// only through the constructor.
        /// </summary>
        [JsonProperty("civilID")]
        public string CivilID { get; protected set; }
        [JsonProperty("bundleDetails")]
        public List<Matrixx.DAL.MatrixxOffer> BundleDetails { get; set; }
        [JsonProperty("itaRawResponse")]
        public string ItaRawResponse { get; set; }
        /// <summary>
        /// Underscore-prefixed property names serialize under the plain camelCase keys given in
        /// their attributes, e.g. _ItaResponse becomes itaResponse.
        /// </summary>
        [JsonProperty("itaResponse")]
        public ItaResponse _ItaResponse { get; set; }
        [JsonProperty("paymentList")]
        public List<SelfCarePayment> PaymentList { get; set; }
        [JsonProperty("requestStatus")]
        public string _RequestStatus { get; set; }
        [JsonProperty("topupAccount")]
        public string TopupAccount { get; set; }
        [JsonProperty("transactionType")]
        public string _TransactionType { get; set; }
        [JsonProperty("userHostAddress")]
        public string UserHostAddress { get; set; }
        [JsonProperty("userHostName")]
        public string UserHostName { get; set; }
        [JsonProperty("userId")]
        public int UserId { get; set; }
        [JsonProperty("paymentType")]
        public string _PaymentType { get; set; }
        [JsonProperty("customerPaymentToken")]
        public string CustomerPaymentToken { get; set; }
        #endregion

        #region classes
        /// <summary>
        /// Result of the ITA payment step, carried inside the request; it keeps both an English and
        /// an Arabic message.
        /// </summary>
        public class ItaResponse
        {
            #region constructors
            public ItaResponse()
            {
                // The chained assignment gives all three strings the same PclConstants.WHITE_SPACE
                // value instead of null, so code reading a default instance gets a string back.
                this.ItaResponseMessage = this.ItaResponseMessageAr = this.ItaReceiptNo = PCL.PclConstants.WHITE_SPACE;
                this.TransactionId = 0;
            }

            public ItaResponse(string itaReceiptNo,
                               int itaResponseCode,
                               string itaResponseMessage,
                               string itaResponseMessageAr,
                               bool sucessful,
                               long paymentDate,
                               float totalAmount,
                               int transactionId)
            {
                ItaReceiptNo = itaReceiptNo;
                ItaResponseCode = itaResponseCode;
                ItaResponseMessage = itaResponseMessage;
                ItaResponseMessageAr = itaResponseMessageAr;
                Sucessful = sucessful;
                PaymentDate = paymentDate;
                TotalAmount = totalAmount;
                TransactionId = transactionId;
            }
            #endregion

            #region props
            [JsonProperty("itaReceiptNo")]
            public string ItaReceiptNo { get; set; }
            [JsonProperty("itaResponseCode")]
            public int ItaResponseCode { get; set; }
            [JsonProperty("itaResponseMessage")]
            public string ItaResponseMessage { get; set; }
            [JsonProperty("itaResponseMessageAr")]
            public string ItaResponseMessageAr { get; set; }
            [JsonProperty("sucessful")]
            public bool Sucessful { get; set; }
            [JsonProperty("paymentDate")]
            public long PaymentDate { get; set; }
            [JsonProperty("totalAmount")]
            public float TotalAmount { get; set; }
            [JsonProperty("transactionId")]
            public int TransactionId { get; set; }
            #endregion
        }

        /// <summary>
        /// One line of a payment: the account and MSISDN, the recharge option and the amounts;
        /// securityDeposit and etcAmount are 0 when the caller leaves them out.
        /// </summary>
        public class SelfCarePayment
        {
            #region constructors
            public SelfCarePayment(string accountNo,
                                   string msisdn,
                                   long rechargeOptionID,
                                   double transactionAmount,
                                   double securityDeposit = 0,
                                   double etcAmount = 0)
            {
                AccountNo = accountNo;
                Msisdn = msisdn;
                RechargeOptionID = rechargeOptionID;
                // The amount arrives as a double and is stored as a decimal through
                // Convert.ToDecimal, while SecurityDeposit and EtcAmount stay doubles.
                TransactionAmount = Convert.ToDecimal((transactionAmount * 100) / 100);
                SecurityDeposit = securityDeposit;
                EtcAmount = etcAmount;

            }
            #endregion

            #region props
            [JsonProperty("accountNo")]
            public string AccountNo { get; set; }
            [JsonProperty("msisdn")]
            public string Msisdn { get; set; }
            [JsonProperty("rechargeOptionID")]
            public long RechargeOptionID { get; set; }
            [JsonProperty("transactionAmount")]
            public decimal TransactionAmount { get; set; }
            [JsonProperty("securityDeposit")]
            public double SecurityDeposit { get; set; }
            [JsonProperty("etcAmount")]
            public double EtcAmount { get; set; }
            #endregion
        }
        #endregion
    }

    public class BillCopyRequest
    {
        [JsonProperty("billFileName")]
        public string BillFileName { get; set; }

        public BillCopyRequest(string billFileName)
        {
            BillFileName = billFileName;
        }
    }

    /// <summary>
    /// Property names are lowercase and match the constructor parameters, so the this. prefix is
    /// what tells a property from a parameter in the assignments.
    /// </summary>
    public class BillImagesCopyRequest
    {
        [JsonProperty("billFileName")]
        public string billFileName { get; set; }
        [JsonProperty("dpi")]
        public int dpi { get; set; }
        [JsonProperty("imageFormat")]
        public string imageFormat { get; set; }

        public BillImagesCopyRequest(string billFileName, int dpi, string imageFormat)
        {
            this.billFileName = billFileName;
            this.dpi = dpi;
            this.imageFormat = imageFormat;
        }

        /// <summary>
        /// This overload never sets dpi, so it stays 0 and is sent as 0.
        /// </summary>
        public BillImagesCopyRequest(string billFileName, string imageFormat)
        {
            this.billFileName = billFileName;
            this.imageFormat = imageFormat;
        }
    }

    /// <summary>
    /// Identifies the bill history to fetch by MSISDN, service id and fixed dialing number; all
    /// three are sent as given, with no check that any is filled.
    /// </summary>
    public class BillsHistoryRequest
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
        [JsonProperty("serviceID")]
        public string ServiceID { get; set; }
        [JsonProperty("fixedDialingNumber")]
        public string FixedDialingNumber { get; set; }

        public BillsHistoryRequest(string msisdn, string serviceID, string fixedDialingNumber)
        {
            this.Msisdn = msisdn;
            this.ServiceID = serviceID;
            this.FixedDialingNumber = fixedDialingNumber;
        }
    }

    /// <summary>
    /// Declares no constructor, so instances come from the implicit parameterless one and are
    /// filled through the setters.
    /// </summary>
    public class BillTypeAttribute
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("hierarchyNodeId")]
        public string HierarchyNodeId { get; set; }

        
    }
    
    
    public class SendBmcTicketRequest
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; private set; }
        [JsonProperty("description")]
        public string Description { get; private set; }
        [JsonProperty("problemType")]
        public string ProblemType { get; private set; }

        /// <summary>
        /// JsonConstructor makes Newtonsoft.Json build the object through this constructor,
        /// matching the keys msisdn, description and problemType to the parameters by name.
        /// </summary>
        [JsonConstructor]
        public SendBmcTicketRequest(string msisdn, string description, string problemType)
        {
            this.Msisdn = msisdn;
            this.Description = description;
            this.ProblemType = problemType;
        }
    }

    public class UpdateBmcTicketRequest
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; private set; }
        [JsonProperty("description")]
        public string Description { get; private set; }
        [JsonProperty("incidentNumber")]
        public string IncidentNumber { get; private set; }

        /// <summary>
        /// Deserialization goes through this constructor, binding incidentNumber alongside msisdn
        /// and description by parameter name.
        /// </summary>
        [JsonConstructor]
        public UpdateBmcTicketRequest(string msisdn, string description, string incidentNumber)
        {
            this.Msisdn = msisdn;
            this.Description = description;
            this.IncidentNumber = incidentNumber;
        }
    }

    public class IsNumberAvailableRequest
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
        [JsonProperty("isFixed")]
        public bool IsFixed { get; set; }

        public IsNumberAvailableRequest(string msisdn, bool isFixed)
        {
            this.Msisdn = msisdn;
            this.IsFixed = isFixed;
        }

    }

    /// <summary>
    /// UserId is a long here, while BeginPaymentTransactionRequest uses an int; the parameterless
    /// constructor leaves it 0.
    /// </summary>
    public class NumberReservationHistoryRequest
    {
        [JsonProperty("userId")]
        public long UserId { get; set; }

        public NumberReservationHistoryRequest()
        {
        }

        public NumberReservationHistoryRequest(long userId)
        {
            this.UserId = userId;
        }

    }

    public class ReservedNumberAvailabilityRequest
    {
        [JsonProperty("startNumber")]
        public string StartNumber { get; set; }
        [JsonProperty("endNumber")]
        public string EndNumber { get; set; }
        [JsonProperty("searchPattern")]
        public string SearchPattern { get; set; }
        [JsonProperty("vanityTypeID")]
        public int VanityTypeID { get; set; }

        /// <summary>
        /// The number range and search pattern are kept as strings, and nothing here checks that
        /// the start number comes before the end number.
        /// </summary>
        public ReservedNumberAvailabilityRequest(string startNumber, string endNumber, string searchPattern, int vanityTypeID)
        {
            this.StartNumber = startNumber;
            this.EndNumber = endNumber;
            this.SearchPattern = searchPattern;
            this.VanityTypeID = vanityTypeID;
        }

    }

    /// <summary>
    /// Carries no JsonProperty attributes, so its JSON key names depend on the serializer settings
    /// in use.
    /// </summary>
    public class ReserveNumberRequest
    {
        public long UserId { get; set; }
        public string Msisdn { get; set; }
        public bool IsFixed { get; set; }
        public int IdType { get; set; }

        public ReserveNumberRequest(long userId, string msisdn, bool isFixed, int idType)
        {
            this.UserId = userId;
            this.Msisdn = msisdn;
            this.IsFixed = isFixed;
            this.IdType = idType;
        }

    }

    public class VanityNumberType : BL.App.PickerItem
    {
        [JsonProperty("id")]
        public int Id { get; set; }
        [JsonProperty("other")]
        public string Other { get; set; }
        [JsonProperty("text")]
        public string Text { get; set; }
        [JsonProperty("textAr")]
        public string TextAr { get; set; }

        /// <summary>
        /// Reads Globals.ActiveLanguage on every access, so after a language switch the picker
        /// shows the other text the next time it reads this. With ARABIC it returns TextAr; any
        /// other language returns Text. A null TextAr is returned as null, not replaced by Text.
        /// </summary>
        public override string ItemName => Selfcare.Utils.Globals.ActiveLanguage == BL.Enum.Language.ARABIC ? TextAr : Text;

        public VanityNumberType(int id, string other, string text, string textAr)
        {
            Id = id;
            Other = other;
            Text = text;
            TextAr = textAr;
        }
    }

    public class VanityServiceType : BL.App.PickerItem
    {
        [JsonProperty("id")]
        public int Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Ignores the active language and returns Name in every case.
        /// </summary>
        public override string ItemName => this.Name;

        public VanityServiceType(int id, string name)
        {
            this.Id = id;
            this.Name = name;
        }
    }
}
