/*
 * Keeps the signed-in user that is stored on the device and turns broker calls into results for
 * the app's screens. The active user is read from the local database through DatabaseEntity<User>
 * and cached in a field. The presence and logout flags query that table again each time they are
 * read, under a shared lock. Most static methods build a request from the user's selected number,
 * await a UserBroker or LoginBroker call, and report through a RequestHandler's success or error
 * delegate. The Matrixx20 variants instead return a task that holds a status code. Profile edits
 * write back to the stored user only after each server call succeeds, and sign-out either deletes
 * the stored record or keeps it marked as logged out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Selfcare.BL.App;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using Selfcare.Matrixx.BL;
using Selfcare.PCL;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.AfterSales;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.Utils;


namespace Selfcare.BL.EntityManager
{
    public sealed class UserManager
    {
        /// <summary>
        /// Eagerly created single instance. The private constructor means all instance state
        /// (cached user, lock, bundle) is shared app-wide through Instance, while the static
        /// members below live on the type itself.
        /// </summary>
        private static readonly UserManager instance = new UserManager();
        /// <summary>
        /// Serializes the database reads in HasActiveUser, HasLoggedOutUser and IsFirstAccess, and
        /// the sign-out block in RemoveActiveUser. ReloadActiveUser and the Save calls elsewhere do
        /// not take it.
        /// </summary>
        private object entityAccessLock = new object();

        /// <summary>
        /// Cached copy of the first stored User row. ActiveUser fills it on demand,
        /// ReloadActiveUser replaces it, and nothing in this class sets it back to null.
        /// </summary>
        private User user;

        /// <summary>
        /// Static and separate from the stored user record. UUID lazily fills it on the first read.
        /// </summary>
        private static Guid uuid;

        private static string msIsdn;

        public static UserManager Instance
        {
            get { return instance; }
        }

        Matrixx.BL.MatrixxBundle matrixxBundle;

        private UserManager() { }
        #region Properties

        /// <summary>
        /// Reading while the value is Guid.Empty creates and keeps a new random Guid. Setting
        /// Guid.Empty therefore makes the next read return a fresh identifier rather than the empty
        /// one.
        /// </summary>
        public static Guid UUID
        {
            get
            {
                if (uuid == Guid.Empty)
                    uuid = Guid.NewGuid();
                return uuid;
            }
            set { uuid = value; }
        }
        public static string MsIsdn
        {
            get
            {
                // A null value is replaced by string.Empty and stored, so callers never get null.
                // After MsIsdn = null, the next read returns "".
                if (msIsdn == null)
                    msIsdn = string.Empty;
                return msIsdn;
            }
            set { msIsdn = value; }
        }

        /// <summary>
        /// Pure pass-through to SettingsManager with no local caching, unlike UUID and MsIsdn
        /// above. Its value therefore depends entirely on how SettingsManager stores it.
        /// </summary>
        public static Guid UUID_M2
        {
            get
            {
                return SettingsManager.UUID;
            }
            set
            {
                SettingsManager.UUID = value;
            }
        }
        public static string MsIsdn_M2
        {
            get
            {
                return SettingsManager.Msisdn;
            }
            set
            {
                SettingsManager.Msisdn = value;
            }
        }

        public User ActiveUser
        {
            get
            {
                // The lookup is lazy. When the table has no rows, ReloadActiveUser leaves user
                // null, so every read queries again and still returns null. Callers that
                // dereference the result must check HasActiveUser first.
                if (user == null)
                    ReloadActiveUser();

                return user;
            }
        }
        public Selfcare.Matrixx.BL.MatrixxBundle _MatrixxBundle { get { return matrixxBundle; } set { matrixxBundle = value; } }
        public bool IsInternal { get; set; }

        public bool HasActiveUser
        {
            get
            {
                lock (entityAccessLock)
                {
                    try
                    {
                        // Queries the table directly instead of using the cached user, so the
                        // answer follows the database even if ActiveUser holds an older object.
                        var query = DatabaseEntity<User>.GetInstance(StorageManager.Instance.DBConnection).GetListQuery();
                        if (query != null && query.Count() > 0)
                        {
                            var activeUser = query.FirstOrDefault();
                            // Only the first row counts. A row that exists but has IsLoggedOut
                            // set, as left by a sign-out with KeepMeLoggedIn, is reported as no
                            // active user.
                            return activeUser != null && !activeUser.IsLoggedOut;
                        }
                        return false;
                    }
                    catch (Exception)
                    {
                        // Any failure to query, such as a missing connection, is reported as
                        // false. To callers it looks the same as an empty table.
                        return false;
                    }
                }
            }
        }
        public bool HasLoggedOutUser
        {
            get
            {
                lock (entityAccessLock)
                {
                    try
                    {
                        var query = DatabaseEntity<User>.GetInstance(StorageManager.Instance.DBConnection).GetListQuery();
                        if (query != null && query.Count() > 0)
                        {
                            var activeUser = query.FirstOrDefault();
                            // Mirror of HasActiveUser with the flag inverted. It is true only when
                            // the first stored row exists and is marked logged out, which is the
                            // state RemoveActiveUser leaves for KeepMeLoggedIn users.
                            return activeUser != null && activeUser.IsLoggedOut;
                        }
                        return false;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
            }
        }

        public bool IsFirstAccess
        {
            get
            {
                lock (entityAccessLock)
                {
                    // True unless some stored row has IsFirstAccess == false, so an empty table
                    // also counts as first access. Unlike the two flags above, there is no
                    // try/catch here, so a query failure propagates to the caller.
                    var userList = DatabaseEntity<User>.GetInstance(StorageManager.Instance.DBConnection).GetListQuery().Where(x => x.IsFirstAccess == false).FirstOrDefault();
                    return userList == null ? true : false;
                }
            }
        }
        /// <summary>
        /// Shared by the postpaid home loaders. They store the server value as it arrives,
        /// including null, while the model they build uses 0 in place of null.
        /// </summary>
        public static double? CreditLimit { get; set; }
        #endregion
        #region Public Methods

        public User ReloadActiveUser()
        {
            var dbEntity = DatabaseEntity<User>.GetInstance(StorageManager.Instance.DBConnection);
            // Replaces the cached user with the first stored row, or null when none exists. It
            // runs outside entityAccessLock.
            user = dbEntity.GetListQuery().FirstOrDefault();

            return user;
        }

        public void RemoveActiveUser()
        {
            // The HasActiveUser check is made before taking the lock. A user who is already marked
            // logged out, or an empty table, makes the whole sign-out a no-op.
            if (HasActiveUser)
            {
                lock (entityAccessLock)
                {
                    // Clears onboarding state and app-wide flags so the next session does not see
                    // values left over from this user.
                    OnBoardingDataManager.Instance.UserInformation = new PersonalInformation();
                    OnBoardingDataManager.Instance.IsDocumentExpired = false;
                    Globals.isAppRechargeGiftEnabled = 0;
                    // Uses the cached user's Id before any local data is removed, because the
                    // records are deleted a few lines below.
                    new LoginBroker().SignOut(Instance.ActiveUser.Id);

                    var dbEntity = DatabaseEntity<User>.GetInstance(StorageManager.Instance.DBConnection);
                    Globals.IsTrackOrderBeloreLogin = true;
                    Globals.DigitalTrackOrderSearchedNumber = "";
                    // Blanks the stored token and the SSO header, and sets the access header to
                    // its default. Later requests then go out without this user's credentials.
                    ActiveUser.SecurityToken = "";
                    Globals.NetworkHeader.SC_SSO_TOKEN = "";
                    Globals.NetworkHeader.SC_ACCESS_TOKEN = "ACCESS_TOKEN"; // default value
                    GeneralUtils.AddToSecureStorage("SC_HE_STORAGE_VALUE", "");

                    // KeepMeLoggedIn users keep a single row marked IsLoggedOut, so
                    // HasLoggedOutUser becomes true. The ActiveUser object is still the cached
                    // instance after DeleteRecords, which is why it can be saved back. Other users
                    // lose every stored row.
                    if (ActiveUser.KeepMeLoggedIn)
                    {
                        ActiveUser.IsLoggedOut = true;
                        dbEntity.DeleteRecords();
                        dbEntity.Save(ActiveUser);
                    }
                    else
                    {
                        dbEntity.DeleteRecords();
                    }

                    dbEntity.GetListQuery();
                }
            }
        }


        #region For Guests

        /// <summary>
        /// Creates and persists an empty User through its own Save. It does not replace the cached
        /// active user.
        /// </summary>
        public User GenerateGuestUser()
        {
            var newUser = new User();
            newUser.Save();
            return newUser;
        }

        #endregion
        #endregion
        #region Data operations

        #region HomeDataOperations
        /// <summary>
        /// async void, so callers cannot await it. The outcome arrives only through the handler: a
        /// RequestError is passed on as it is, and any other exception is wrapped as a
        /// general-purpose error carrying its message.
        /// </summary>
        public static async void GetPostPaidHomeScreenData(RequestHandler<HomeDataModel<PostpaidData>> requestHandler)
        {
            try
            {
                var requestParameters = new Dictionary<string, string>();

                // GetSelectedNumber is called here only for its effect. The dictionary built below
                // is not sent; the broker receives GetBaseData instead.
                if (Instance.HasActiveUser)
                {
                    Instance.ActiveUser.GetSelectedNumber();
                    requestParameters = GenerateRequestParams();
                }
                // GetBaseData(false) returns null when no user is active, so the broker gets null
                // base data in that case. The second argument is fixed to false for postpaid.
                var response = await new UserBroker().GetHomeData<List<GetPostpaidBillingDetailsResult>
                , UsagePostpaidDetailsItem, BasePricePlan, List<GetLatePlanAccountsResponse>>(GetBaseData(false), false);

                // Stored as it arrives. For example, a response without a credit limit leaves
                // CreditLimit null, while the PostpaidData below receives 0.
                CreditLimit = response.creditLimit;

                var postPaidData = new PostpaidData(basePricePlan: response.basePricePlan, usageDetails: response.usageDetails
                    , addOnBalanceDetails: null
                    , creditLimit: response.creditLimit ?? 0
                    , planDetails: response.planDetails);

                // Only the engagement-offer list is parsed for postpaid. The surprise fields below
                // are hard-wired to disabled or null.
                var ceoNotificationList = CymevikSurprisesManager.ParseCEONotificationList(response.customerEngagementOffers);

                var homeWrapper = new HomeDataModel<PostpaidData>
                {
                    MiniBillData = postPaidData,
                    Offers = response.offers,
                    Promotions = response.promotions,
                    UserHudInfo = response.userHUDInfo,
                    AreCymevikSurprisesEnabled = false,
                    IsUserSubscribedToCymevikSurprises = false,
                    _CymevikSurprise = null,
                    CustomerEngagementOfers = ceoNotificationList,
                    LatePlanAccounts = response.latePlanAccounts,
                    SpeedBoosterAddOn = response.addOnBalance,
                    BonusRecharges = null,
                    PromotionMessages = null,
                    IsCymevikBannerEnabled = false,
                    IsYouthPromoEnabled = response.isYouthPromoEnabled,
                    IsInternalEmployee = response.isInternalEmployee,
                    CurrentRechargeOffer = response.CurrentRechargeOffer,
                    AdditionalData = null,
                    Is5GBannerEnabled = response.Is5GBannerEnabled,
                    Is5GBonusAvailable = response.Is5GBonusAvailable,
                    DealOfTheDay = response.DealOfTheDay,
                    invokeTermination = response.invokeTermination,
                    OptInInfo = null,
                    NationalDayOffer = response.NationalDayOffer,
                    IsWhatsAppIconStatus = response.IsWhatsAppIconStatus,
                    WhatsAppIconURL = response.WhatsAppIconURL,
                    arpu = response.arpu,
                    isBarred = response.IsBarred
                };


                requestHandler.ExecuteSuccessDelegate(homeWrapper);

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
            catch (Exception ex)
            {
                // Converts unexpected exceptions (for example a null field in the response) into
                // the same RequestError shape the handler already understands, tagged with
                // BrokerEntity.User.
                RequestError requestError = new RequestError(brokerEntity: BrokerEntity.User
                    , errorType: CustomRequestError.GeneralPurposeException
                    , message: ex.Message);
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        /// <summary>
        /// Awaitable variant with no try/catch: broker exceptions surface through the returned
        /// task. A response without HasSuccess yields a model whose only set field is StatusCode
        /// Forbidden.
        /// </summary>
        public static async Task<HomeDataModel<PostpaidData>> Matrixx20GetPostPaidHomeScreenData()
        {

            var responseModel = new HomeDataModel<PostpaidData>
            {
                StatusCode = HttpStatusCode.Forbidden
            };

            var requestParameters = GenerateRequestParams();

            var response = await new UserBroker().GetHomeData<List<GetPostpaidBillingDetailsResult>
                , UsagePostpaidDetailsItem, BasePricePlan, List<GetLatePlanAccountsResponse>>(GetBaseData(false), false);
            if (response.HasSuccess)
            {
                var ceoNotificationList = CymevikSurprisesManager.ParseCEONotificationList(response.customerEngagementOffers);
                // Passes an empty add-on list here, whereas GetPostPaidHomeScreenData passes null
                // for the same argument.
                var postPaidData = new PostpaidData(basePricePlan: response.basePricePlan, usageDetails: response.usageDetails
                    , planDetails: response.planDetails, addOnBalanceDetails: new List<AddOnBalanceDetails>()
                    , creditLimit: response.creditLimit ?? 0);

                CreditLimit = response.creditLimit;

                // Fills only the core home fields plus the response's own StatusCode. Late-plan,
                // banner and promotion fields stay at their defaults.
                responseModel = new HomeDataModel<PostpaidData>
                {
                    MiniBillData = postPaidData,
                    Offers = response.offers,
                    Promotions = response.promotions,
                    UserHudInfo = response.userHUDInfo,
                    AreCymevikSurprisesEnabled = false,
                    IsUserSubscribedToCymevikSurprises = false,
                    _CymevikSurprise = null,
                    CustomerEngagementOfers = ceoNotificationList,
                    StatusCode = response.StatusCode
                };

                return responseModel;
            }
            return responseModel;
        }

        /// <summary>
        /// Needs an active user with a selected number. A missing user throws
        /// NullReferenceException, which reaches the handler as a general error.
        /// </summary>
        public static async void GetVocDetails(RequestHandler<VocDetailsResponse> requestHandler)
        {
            try
            {
                var registeredNumber = Instance.ActiveUser.GetSelectedNumber();
                var vocDetailsRequestModel = new VocDetailsRequest(Instance.ActiveUser.Id.ToString()
                    , registeredNumber.Msisdn);
                var vocDetails = await new UserBroker().GetVocDetails(vocDetailsRequestModel);
                requestHandler.ExecuteSuccessDelegate(vocDetails);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
            catch (Exception ex)
            {
                RequestError requestError = new RequestError(brokerEntity: BrokerEntity.User
                    , errorType: CustomRequestError.GeneralPurposeException
                    , message: ex.Message);
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        public static async void GetBestSellerBannerPromotions(RequestHandler<List<PromotionBanners>> requestHandler)
        {
            try
            {
                // GetBaseData(true) sends the banner shape, which omits msisdn, account number and
                // civil ID. EC users get the DigitalBaseData subtype.
                var fetchedOfferItems = await new UserBroker().GetBestSellerPromotion(GetBaseData(true));
                requestHandler.ExecuteSuccessDelegate(fetchedOfferItems);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
            catch (Exception ex)
            {
                RequestError requestError = new RequestError(brokerEntity: BrokerEntity.User
                    , errorType: CustomRequestError.GeneralPurposeException
                    , message: ex.Message);
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        public static async void GetBannerPromotions(RequestHandler<List<PromotionBanners>> requestHandler)
        {
            try
            {
                // Same flow as the best-seller call above, against the broker's general promotion
                // endpoint.
                var fetchedOfferItems = await new UserBroker().GetPromotion(GetBaseData(true));
                requestHandler.ExecuteSuccessDelegate(fetchedOfferItems);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
            catch (Exception ex)
            {
                RequestError requestError = new RequestError(brokerEntity: BrokerEntity.User
                    , errorType: CustomRequestError.GeneralPurposeException
                    , message: ex.Message);
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        public static async void GetGamificationOffers(RequestHandler<GamificationOfferResponse> requestHandler)
        {
            try
            {
                // Uses the banner-shaped base data as well. Outcomes follow the same two-delegate
                // pattern.
                var fetchedOffer = await new UserBroker().GetGamificationOffers(GetBaseData(true));
                requestHandler.ExecuteSuccessDelegate(fetchedOffer);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
            catch (Exception ex)
            {
                RequestError requestError = new RequestError(brokerEntity: BrokerEntity.User
                    , errorType: CustomRequestError.GeneralPurposeException
                    , message: ex.Message);
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        public static async void GetSplashOffers(RequestHandler<List<PromotionBanners>> requestHandler)
        {
            try
            {
                var currentUser = Instance.ActiveUser;
                var registeredNumber = currentUser.GetSelectedNumber();
                // Builds the request from both the user (tier, type) and the selected number
                // (product family, msisdn, subscription type). Each enum is sent as its ToString
                // name.
                var splashOfferRequest = new SplashOfferRequest(currentUser.EliteTier.ToString()
                    , currentUser.Type.ToString(), registeredNumber.ProductFamily.ToString()
                    , registeredNumber.Msisdn, registeredNumber.SubscriptionType.ToString());
                var fetchedSplashOffers = await new UserBroker().FetchSplashOffers(splashOfferRequest);
                requestHandler.ExecuteSuccessDelegate(fetchedSplashOffers);
            }
            catch (RequestError ae)
            {
                requestHandler.ExecuteErrorDelegate(ae);
            }
            catch (Exception ex)
            {
                RequestError requestError = new RequestError(brokerEntity: BrokerEntity.User
                    , errorType: CustomRequestError.GeneralPurposeException
                    , message: ex.Message);
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        /// <summary>
        /// Same shape as the postpaid Matrixx20 variant: Forbidden by default, and replaced only
        /// when the broker reports HasSuccess.
        /// </summary>
        public static async Task<HomeDataModel<PrepaidData>> Matrixx20GetPrePaidHomeScreenData()
        {
            var responseModel = new HomeDataModel<PrepaidData>
            {
                StatusCode = HttpStatusCode.Forbidden
            };

            var requestParameters = GenerateRequestParams();

            // Reads isECUser from the selected number before the call. Without an active user this
            // throws through the returned task, since the method has no try/catch.
            var response = await new UserBroker().GetHomeData<GetPrepaidAccountDetailsResponse
                , UsagePrepaidDetailsItem, AccountDetails, List<GetLatePlanAccountsResponse>>(GetBaseData(false), Instance.ActiveUser.GetSelectedNumber().isECUser);

            if (response.HasSuccess)
            {
                CymevikSurprise cymevikSurprise = null;
                List<CymevikSurprise> ceOffers = null;

                // Each parse runs only when its source is present, so a missing notification
                // leaves the matching model field null rather than passing null into the parser.
                if (response.cymevikSurpriseNotification != null)
                {
                    cymevikSurprise = CymevikSurprisesManager.ParseCymevikSurprise(response.cymevikSurpriseNotification);
                }

                if (response.customerEngagementOffers != null)
                {
                    ceOffers = CymevikSurprisesManager.ParseCEONotificationList(response.customerEngagementOffers);
                }

                var prePaidData = new PrepaidData(response.usageDetails, response.planDetails);


                responseModel = new HomeDataModel<PrepaidData>
                {
                    MiniBillData = prePaidData,
                    Offers = response.offers,
                    Promotions = response.promotions,
                    UserHudInfo = response.userHUDInfo,
                    AreCymevikSurprisesEnabled = response.areCymevikSurprisesEnabled,
                    IsUserSubscribedToCymevikSurprises = response.isUserSubscribedToCymevikSurprises,
                    _CymevikSurprise = cymevikSurprise,
                    CustomerEngagementOfers = ceOffers,
                    StatusCode = response.StatusCode
                };

                return responseModel;
            }
            return responseModel;
        }

        /// <summary>
        /// The MxPrepaidData returned by the broker is used directly as the mini-bill, without
        /// wrapping.
        /// </summary>
        public static async Task<HomeDataModel<MxPrepaidData>> Matrixx20GetMxPrepaidHomeScreenData()
        {
            var responseModel = new HomeDataModel<MxPrepaidData>
            {
                StatusCode = HttpStatusCode.Forbidden
            };

            var requestParameters = GenerateRequestParams();

            var response = await new UserBroker().GetHomeData<MxPrepaidData, GetPrepaidAccountDetailsResponse
                , GetPostpaidBillingDetailsResult, List<GetLatePlanAccountsResponse>>(GetBaseData(false), Instance.ActiveUser.GetSelectedNumber().isECUser);

            if (response.HasSuccess)
            {
                CymevikSurprise cymevikSurprise = null;
                List<CymevikSurprise> ceOffers = null;

                if (response.cymevikSurpriseNotification != null)
                {
                    cymevikSurprise = CymevikSurprisesManager.ParseCymevikSurprise(response.cymevikSurpriseNotification);
                }

                if (response.customerEngagementOffers != null)
                {
                    ceOffers = CymevikSurprisesManager.ParseCEONotificationList(response.customerEngagementOffers);
                }


                responseModel = new HomeDataModel<MxPrepaidData>
                {
                    MiniBillData = response.planDetails,
                    Offers = response.offers,
                    Promotions = response.promotions,
                    UserHudInfo = response.userHUDInfo,
                    AreCymevikSurprisesEnabled = response.areCymevikSurprisesEnabled,
                    IsUserSubscribedToCymevikSurprises = response.isUserSubscribedToCymevikSurprises,
                    _CymevikSurprise = cymevikSurprise,
                    CustomerEngagementOfers = ceOffers,
                    StatusCode = response.StatusCode
                };

                // MiniBillData is the same object as response.planDetails, so this assignment
                // updates the broker's object. The guard skips it when plan details or their
                // non-related balances are absent, leaving AccountBalance as the broker set it.
                if (response.planDetails != null && response.planDetails.NonRelatedProductBalances != null)
                {
                    responseModel.MiniBillData.AccountBalance = HHelper.Instance.GetPrepaidDigitalMainCredit(response.planDetails.NonRelatedProductBalances);
                }
                return responseModel;
            }
            return responseModel;
        }

        /// <summary>
        /// Returns an empty dictionary when no user is active. Otherwise it holds the ten entries
        /// below, with each enum sent as its ToString name.
        /// </summary>
        private static Dictionary<string, string> GenerateRequestParams()
        {
            var requestParameters = new Dictionary<string, string>();
            if (Instance.HasActiveUser)
            {
                var user = Instance.ActiveUser;
                var registeredNumber = user.GetSelectedNumber();

                requestParameters.Add("channel", SegmentationChannel.MOBILE.ToString());
                requestParameters.Add("status", user.EliteTier.ToString());
                requestParameters.Add("product", registeredNumber.ProductFamily.ToString());
                requestParameters.Add("subscription", registeredNumber.SubscriptionType.ToString());
                requestParameters.Add("msisdn", registeredNumber.Msisdn);
                requestParameters.Add("user", user.Type.ToString());
                requestParameters.Add("id", user.Id.ToString());
                // Dictionary.Add throws on a repeated key, so the Globals key constants must
                // differ from the literal keys above. The ID type value may be null when IdTypeID
                // is null.
                requestParameters.Add(Globals.KEY_ACCOUNTNUMBER, user.GetSelectedNumber().AccountNo);
                requestParameters.Add(Globals.KEY_CIVILID, user.CivilId);
                requestParameters.Add(Globals.KEY_IDTYPEID, user.IdTypeID?.ToString());
            }

            return requestParameters;
        }

        /// <summary>
        /// Three outcomes for an active user: banner data for EC users (DigitalBaseData with
        /// IsEtiyaUser true), banner data for others, or full data including msisdn, account and
        /// civil ID when isForBannerOffer is false.
        /// </summary>
        public static BaseData GetBaseData(Boolean isForBannerOffer)
        {
            try
            {
                if (Instance.HasActiveUser)
                {
                    var user = Instance.ActiveUser;
                    var registeredNumber = user.GetSelectedNumber();

                    // Banner requests carry only segmentation fields (tier, product, subscription,
                    // user type, id) and never the msisdn or identity fields.
                    if (isForBannerOffer)
                    {
                        if (Instance.ActiveUser.GetSelectedNumber().isECUser)
                            return new DigitalBaseData()
                            {
                                Status = user.EliteTier.ToString(),
                                Product = registeredNumber.ProductFamily.ToString(),
                                Subscription = registeredNumber.SubscriptionType.ToString(),
                                User = user.Type.ToString(),
                                Id = user.Id.ToString(),
                                IsEtiyaUser = true
                            };
                        else
                            return new BaseData()
                            {
                                Status = user.EliteTier.ToString(),
                                Product = registeredNumber.ProductFamily.ToString(),
                                Subscription = registeredNumber.SubscriptionType.ToString(),
                                User = user.Type.ToString(),
                                Id = user.Id.ToString(),
                            };

                    }

                    return new BaseData()
                    {
                        Status = user.EliteTier.ToString(),
                        Product = registeredNumber.ProductFamily.ToString(),
                        Subscription = registeredNumber.SubscriptionType.ToString(),
                        User = user.Type.ToString(),
                        Id = user.Id.ToString(),
                        Msisdn = registeredNumber.Msisdn,
                        AccountNo = user.GetSelectedNumber().AccountNo,
                        CivilId = user.CivilId,
                        IdTypeId = user.IdTypeID.ToString(),
                    };
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                // Any exception while reading the user or number yields null, the same result as
                // having no active user, so callers receive null base data either way.
                return null;
            }
        }

        public static async void GetPrePaidHomeScreenData(RequestHandler<HomeDataModel<PrepaidData>> requestHandler)
        {
            try
            {
                var requestParameters = new Dictionary<string, string>();

                if (Instance.HasActiveUser)
                {
                    Instance.ActiveUser.GetSelectedNumber();
                    requestParameters = GenerateRequestParams();
                }

                bool shouldShowCounter = Instance.HasActiveUser && Instance.ActiveUser.Msisdn != null && Instance.ActiveUser.GetSelectedNumber() != null && Instance.ActiveUser.Msisdn.Equals(Instance.ActiveUser.GetSelectedNumber().Msisdn);

                // No HasSuccess check here: whatever the broker returns is mapped. A null response
                // throws on the next member access and reaches the handler as a general error.
                var response = await new UserBroker().GetHomeData<GetPrepaidAccountDetailsResponse
                    , UsagePrepaidDetailsItem, AccountDetails, List<GetLatePlanAccountsResponse>>(GetBaseData(false), Instance.ActiveUser.GetSelectedNumber().isECUser);


                // PrepaidData is built from the usage and plan details. The CurrentBalance it
                // exposes is what the TryParse below reads, using invariant culture and decimal
                // points only.
                var prePaidData = new PrepaidData(response.usageDetails, response.planDetails);

                CymevikSurprise cymevikSurprise = null;
                List<CymevikSurprise> ceOffers = null;

                if (response.cymevikSurpriseNotification != null)
                {
                    cymevikSurprise = CymevikSurprisesManager.ParseCymevikSurprise(response.cymevikSurpriseNotification);
                }

                if (response.customerEngagementOffers != null)
                {
                    ceOffers = CymevikSurprisesManager.ParseCEONotificationList(response.customerEngagementOffers);
                }

                // Unlike the postpaid loader, this prepaid model takes recharge discounts,
                // promotion messages and the banner flag from the response, while the 5G bonus is
                // fixed to false.
                var homeWrapper = new HomeDataModel<PrepaidData>
                {
                    MiniBillData = prePaidData,
                    Offers = response.offers,
                    Promotions = response.promotions,
                    UserHudInfo = response.userHUDInfo,
                    AreCymevikSurprisesEnabled = response.areCymevikSurprisesEnabled,
                    IsUserSubscribedToCymevikSurprises = response.isUserSubscribedToCymevikSurprises,
                    _CymevikSurprise = cymevikSurprise,
                    CustomerEngagementOfers = ceOffers,
                    LatePlanAccounts = response.latePlanAccounts,
                    SpeedBoosterAddOn = response.addOnBalance,
                    BonusRecharges = response.rechargeDiscounts,
                    PromotionMessages = response.promotionOfferMsg,
                    IsCymevikBannerEnabled = response.cymevikBannerEnabled,
                    IsYouthPromoEnabled = response.isYouthPromoEnabled,
                    IsInternalEmployee = response.isInternalEmployee,
                    CurrentRechargeOffer = response.CurrentRechargeOffer,
                    AdditionalData = null,
                    Is5GBannerEnabled = response.Is5GBannerEnabled,
                    Is5GBonusAvailable = false,
                    DealOfTheDay = response.DealOfTheDay,
                    invokeTermination = response.invokeTermination,
                    OptInInfo = null,
                    NationalDayOffer = response.NationalDayOffer,
                    IsWhatsAppIconStatus = response.IsWhatsAppIconStatus,
                    WhatsAppIconURL = response.WhatsAppIconURL,
                    arpu = response.arpu,
                    isBarred = response.IsBarred
                };

                double currentBalanceValue = 0;
                var isParsed = double.TryParse(homeWrapper.MiniBillData.CurrentBalance, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture, out currentBalanceValue);
                requestHandler.ExecuteSuccessDelegate(homeWrapper);

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
            catch (Exception ex)
            {
                RequestError requestError = new RequestError(brokerEntity: BrokerEntity.User
                    , errorType: CustomRequestError.GeneralPurposeException
                    , message: ex.Message);
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        /// <summary>
        /// Mx prepaid loader. It passes OptInInfo and AdditionalData through from the response,
        /// which the other loaders set to null.
        /// </summary>
        public static async void GetMxPrepaidHomeScreenData(RequestHandler<HomeDataModel<MxPrepaidData>> requestHandler)
        {
            try
            {
                var requestParameters = new Dictionary<string, string>();

                if (Instance.HasActiveUser)
                {
                    Instance.ActiveUser.GetSelectedNumber();
                    requestParameters = GenerateRequestParams();
                }


                bool shouldShowCounter = Instance.HasActiveUser && Instance.ActiveUser.Msisdn != null && Instance.ActiveUser.GetSelectedNumber() != null && Instance.ActiveUser.Msisdn.Equals(Instance.ActiveUser.GetSelectedNumber().Msisdn);
                var response = await new UserBroker().GetHomeData<MxPrepaidData, GetPrepaidAccountDetailsResponse
                    , GetPostpaidBillingDetailsResult, List<GetLatePlanAccountsResponse>>(GetBaseData(false), Instance.ActiveUser.GetSelectedNumber().isECUser);

                // Runs before any model is built, with whatever OptInInfo the response holds,
                // including null.
                HelperMethods.CheckForExpatPlanUser(response.OptInInfo);

                CymevikSurprise cymevikSurprise = null;
                List<CymevikSurprise> ceOffers = null;

                if (response.cymevikSurpriseNotification != null)
                {
                    cymevikSurprise = CymevikSurprisesManager.ParseCymevikSurprise(response.cymevikSurpriseNotification);
                }

                if (response.customerEngagementOffers != null)
                {
                    ceOffers = CymevikSurprisesManager.ParseCEONotificationList(response.customerEngagementOffers);
                }

                var planDetails = response.planDetails;

                var homeWrapper = new HomeDataModel<MxPrepaidData>
                {
                    MiniBillData = planDetails,
                    Offers = response.offers,
                    Promotions = response.promotions,
                    UserHudInfo = response.userHUDInfo,
                    AreCymevikSurprisesEnabled = response.areCymevikSurprisesEnabled,
                    IsUserSubscribedToCymevikSurprises = response.isUserSubscribedToCymevikSurprises,
                    _CymevikSurprise = cymevikSurprise,
                    CustomerEngagementOfers = ceOffers,
                    LatePlanAccounts = response.latePlanAccounts,
                    SpeedBoosterAddOn = response.addOnBalance,
                    BonusRecharges = response.rechargeDiscounts,
                    PromotionMessages = response.promotionOfferMsg,
                    IsCymevikBannerEnabled = response.cymevikBannerEnabled,
                    IsYouthPromoEnabled = response.isYouthPromoEnabled,
                    IsInternalEmployee = response.isInternalEmployee,
                    CurrentRechargeOffer = response.CurrentRechargeOffer,
                    AdditionalData = response.AdditionalData,
                    Is5GBannerEnabled = response.Is5GBannerEnabled,
                    Is5GBonusAvailable = false,
                    DealOfTheDay = response.DealOfTheDay,
                    invokeTermination = response.invokeTermination,
                    OptInInfo = response.OptInInfo,
                    NationalDayOffer = response.NationalDayOffer,
                    IsWhatsAppIconStatus = response.IsWhatsAppIconStatus,
                    WhatsAppIconURL = response.WhatsAppIconURL,
                    arpu = response.arpu,
                    isBarred = response.IsBarred
                };

                // Same AccountBalance override as the Matrixx20 Mx loader. It mutates the
                // planDetails object that MiniBillData refers to.
                if (response.planDetails != null && response.planDetails.NonRelatedProductBalances != null)
                {
                    homeWrapper.MiniBillData.AccountBalance = HHelper.Instance.GetPrepaidDigitalMainCredit(response.planDetails.NonRelatedProductBalances);
                }

                requestHandler.ExecuteSuccessDelegate(homeWrapper);

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
            catch (Exception ex)
            {
                RequestError requestError = new RequestError(brokerEntity: BrokerEntity.User
                    , errorType: CustomRequestError.GeneralPurposeException
                    , message: ex.Message);
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        /// <summary>
        /// Mx postpaid loader. The EC flag is fixed to false, and the credit limit is recorded in
        /// the static CreditLimit before mapping.
        /// </summary>
        public static async void GetMxPostpaidHomeScreenData(RequestHandler<HomeDataModel<MxPostpaidData>> requestHandler)
        {
            try
            {
                var requestParameters = new Dictionary<string, string>();

                if (Instance.HasActiveUser)
                {
                    Instance.ActiveUser.GetSelectedNumber();
                    requestParameters = GenerateRequestParams();
                }

                bool shouldShowCounter = Instance.HasActiveUser && Instance.ActiveUser.Msisdn != null && Instance.ActiveUser.GetSelectedNumber() != null && Instance.ActiveUser.Msisdn.Equals(Instance.ActiveUser.GetSelectedNumber().Msisdn);
                var response = await new UserBroker().GetHomeData<MxPostpaidData, UsagePostpaidDetailsItem, GetPostpaidBillingDetailsResult, List<GetLatePlanAccountsResponse>>(GetBaseData(false), false);

                // If the response itself were null, CreditLimit becomes null here and the next
                // member access throws NullReferenceException, which reaches the handler as a
                // general error.
                CreditLimit = response?.creditLimit;

                CymevikSurprise cymevikSurprise = null;
                List<CymevikSurprise> ceOffers = null;

                if (response.cymevikSurpriseNotification != null)
                {
                    cymevikSurprise = CymevikSurprisesManager.ParseCymevikSurprise(response.cymevikSurpriseNotification);
                }

                if (response.customerEngagementOffers != null)
                {
                    ceOffers = CymevikSurprisesManager.ParseCEONotificationList(response.customerEngagementOffers);
                }

                var planDetails = response.planDetails;

                var homeWrapper = new HomeDataModel<MxPostpaidData>
                {
                    MiniBillData = planDetails,
                    Offers = response.offers,
                    Promotions = response.promotions,
                    UserHudInfo = response.userHUDInfo,
                    AreCymevikSurprisesEnabled = response.areCymevikSurprisesEnabled,
                    IsUserSubscribedToCymevikSurprises = response.isUserSubscribedToCymevikSurprises,
                    _CymevikSurprise = cymevikSurprise,
                    CustomerEngagementOfers = ceOffers,
                    LatePlanAccounts = response.latePlanAccounts,
                    SpeedBoosterAddOn = response.addOnBalance,
                    BonusRecharges = null,
                    PromotionMessages = null,
                    IsCymevikBannerEnabled = false,
                    IsYouthPromoEnabled = response.isYouthPromoEnabled,
                    IsInternalEmployee = response.isInternalEmployee,
                    CurrentRechargeOffer = response.CurrentRechargeOffer,
                    AdditionalData = null,
                    Is5GBannerEnabled = response.Is5GBannerEnabled,
                    Is5GBonusAvailable = response.Is5GBonusAvailable,
                    DealOfTheDay = response.DealOfTheDay,
                    invokeTermination = response.invokeTermination,
                    OptInInfo = null,
                    NationalDayOffer = response.NationalDayOffer,
                    IsWhatsAppIconStatus = response.IsWhatsAppIconStatus,
                    WhatsAppIconURL = response.WhatsAppIconURL,
                    arpu = response.arpu,
                    isBarred = response.IsBarred
                };

                // Runs on the plan details before the billing info is attached. Because
                // MiniBillData is planDetails, a null planDetails makes the next assignment throw,
                // and that reaches the handler as a general error.
                HelperMethods.CheckIfDataOnlyBasePlan(response.planDetails);
                homeWrapper.MiniBillData.BillingInfo = response.basePricePlan;

                requestHandler.ExecuteSuccessDelegate(homeWrapper);

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
            catch (Exception ex)
            {
                RequestError requestError = new RequestError(brokerEntity: BrokerEntity.User
                    , errorType: CustomRequestError.GeneralPurposeException
                    , message: ex.Message);
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        /// <summary>
        /// Fetches the whole Mx postpaid home data but returns only the roaming bundles. Any
        /// failure, including a missing planDetails, returns an empty list instead of throwing.
        /// </summary>
        public static async Task<List<MxBundle>> GetMxPostpaidHomeScreenDataForRoamingInformationScreen()
        {
            try
            {
                var requestParameters = new Dictionary<string, string>();

                if (Instance.HasActiveUser)
                {
                    Instance.ActiveUser.GetSelectedNumber();
                    requestParameters = GenerateRequestParams();
                }

                bool shouldShowCounter = Instance.HasActiveUser && Instance.ActiveUser.Msisdn != null && Instance.ActiveUser.GetSelectedNumber() != null && Instance.ActiveUser.Msisdn.Equals(Instance.ActiveUser.GetSelectedNumber().Msisdn);
                var response = await new UserBroker().GetHomeData<MxPostpaidData, UsagePostpaidDetailsItem, GetPostpaidBillingDetailsResult, List<GetLatePlanAccountsResponse>>(GetBaseData(false), false);
                return response.planDetails.RoamingBundles;
            }
            catch (RequestError error) { return new List<MxBundle>(); }
            catch (Exception ex) { return new List<MxBundle>(); }
        }

        #endregion

        /// <summary>
        /// Any other exception, such as no stored user, reaches the handler as a general error.
        /// </summary>
        public static async void GenerateOTP(RequestHandler<GenerateOtpResponse> requestHandler)
        {
            try
            {
                // Uses the selected number's msisdn, not the user's own Msisdn property.
                var requestModel = new GenerateOtpRequest(Instance.ActiveUser.GetSelectedNumber().Msisdn);
                var response = await new UserBroker().PerformGenerateOtp(requestModel, isQuickLogin: false);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
            catch (Exception ex)
            {
                RequestError requestError = new RequestError(brokerEntity: BrokerEntity.User
                    , errorType: CustomRequestError.GeneralPurposeException
                    , message: ex.Message);
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        /// <summary>
        /// Only a RequestError is turned into a result, with errorCode -1 and its message. Other
        /// exceptions propagate through the returned task.
        /// </summary>
        public static async Task<GenerateOtpResponse> GenerateOTPMatrix20(string msisdn)
        {
            try
            {
                var requestModel = new GenerateOtpRequest(msisdn);
                return await new UserBroker().PerformGenerateOtp(requestModel, isQuickLogin: false);
            }
            catch (RequestError error)
            {
                return new GenerateOtpResponse(message: error.Message, errorCode: -1);
            }
        }

        /// <summary>
        /// As with GenerateOTPMatrix20, only a RequestError becomes an error result. Any other
        /// exception propagates to the awaiting caller.
        /// </summary>
        public static async Task<GenerateOTPQuickLoginResponse> GenerateOTPForQuickLogin(string msisdn)
        {
            try
            {
                var requestModel = new GenerateOtpRequest(msisdn);
                // This sends isQuickLogin as false even on the quick-login path. On failure, an
                // empty result with expiry 0 carries the error.
                var apiResponse = await new UserBroker().PerformGenerateOtp(requestModel, isQuickLogin: false);
                return new GenerateOTPQuickLoginResponse(apiResponse.result, apiResponse.otpExpirationDate);
            }
            catch (RequestError error)
            {
                return new GenerateOTPQuickLoginResponse(result: "", otpExpirationDate: 0) { Error = error };
            }
        }

        /// <summary>
        /// Returns at once. All work runs on a Task.Factory.StartNew task, and the handler is
        /// called from that thread, not the caller's.
        /// </summary>
        public static void UpdateUserProfile(UpdateUserProfile updateUserProfileModel, IProfilePhotoNativeHelper nativeHelper, RequestHandler<User> requestHandler)
        {
            Task.Factory.StartNew(() =>
            {
                var tasks = new List<Task>();
                // Each changed remote field adds one task. These tasks run concurrently, and each
                // saves the active user on its own success, so completion order and save order are
                // not fixed.
                if (updateUserProfileModel.HasProfilePictureChanged)
                {
                    var task = updateProfilePhoto(updateUserProfileModel.UserID, updateUserProfileModel.Image, nativeHelper);
                    tasks.Add(task);
                }
                if (updateUserProfileModel.HasDisplayNameChanged)
                {
                    // The user ID is narrowed to int for the account calls below, while the photo
                    // upload keeps it as long.
                    var task = updateDisplayName((int)updateUserProfileModel.UserID, updateUserProfileModel.Email, updateUserProfileModel.DisplayName);
                    tasks.Add(task);
                }
                if (updateUserProfileModel.HasEmailChanged)
                {
                    var task = updateEmail((int)updateUserProfileModel.UserID, updateUserProfileModel.Email);
                    tasks.Add(task);
                }
                if (updateUserProfileModel.HasUsernameChanged)
                {
                    var task = updateUsername((int)updateUserProfileModel.UserID, updateUserProfileModel.OldUsername, updateUserProfileModel.NewUsername);
                    tasks.Add(task);
                }
                if (updateUserProfileModel.HasPasswordChanged)
                {
                    var task = updatePassword((int)updateUserProfileModel.UserID, updateUserProfileModel.OldPassword, updateUserProfileModel.NewPassword);
                    tasks.Add(task);
                }
                if (updateUserProfileModel.HasQuickLoginChanged)
                {
                    var task = updateQuickLoginState((int)updateUserProfileModel.UserID, updateUserProfileModel.QuickLoginState);
                    tasks.Add(task);
                }
                // These two are local-only changes. They are saved immediately, whether or not the
                // remote tasks succeed.
                if (updateUserProfileModel.HasKeepMeLoggedInChanged)
                {
                    if (Instance.HasActiveUser)
                    {
                        Instance.ActiveUser.KeepMeLoggedIn = updateUserProfileModel.KeepMeLoggedInState;
                        Instance.ActiveUser.Save(); // save it before error handling
                    }
                }
                if (updateUserProfileModel.HasLanguageChanged)
                {
                    if (Instance.HasActiveUser)
                    {
                        Instance.ActiveUser.Language = updateUserProfileModel.Language;
                        Instance.ActiveUser.Save();
                    }
                }
                try
                {
                    // Blocks the worker thread until every task ends. If any task fails, WaitAll
                    // throws a single AggregateException after all tasks have finished.
                    Task.WaitAll(tasks.ToArray());
                    // The success delegate fires only when a user is still active. Otherwise
                    // neither delegate is called.
                    if (Instance.HasActiveUser)
                    {
                        Instance.ActiveUser.Save();
                        requestHandler.ExecuteSuccessDelegate(Instance.ActiveUser);
                    }
                }
                catch (AggregateException aggregateException)
                {
                    var errorMessage = "";
                    // Collects every inner message, each followed by a newline, and marks them all
                    // handled so nothing is rethrown. For example, failed email and password
                    // updates give "msgA\nmsgB\n" in one general error.
                    aggregateException.Handle(arg =>
                    {
                        if (arg is RequestError)
                        {
                            var message = (arg as RequestError).Message;
                            errorMessage += message + "\n";
                        }
                        else
                        {
                            errorMessage += arg.Message + "\n";
                        }
                        return true;
                    });
                    RequestError requestError = new RequestError(brokerEntity: BrokerEntity.User
                        , errorType: CustomRequestError.GeneralPurposeException
                        , message: errorMessage);
                    requestHandler.ExecuteErrorDelegate(requestError);
                }
            });
        }


        /// <summary>
        /// Downloads a photo from an external URL, uploads it, stores it on the device, then saves
        /// the local URI. Any exception at any step is swallowed, so the returned task always
        /// completes and earlier steps are not undone.
        /// </summary>
        public static async Task UpdateProfilePhoto(long userId, string imageURL, IProfilePhotoNativeHelper nativeHelper)
        {
            try
            {
                var requestParams = new Dictionary<string, string>();
                requestParams.Add("userAccountId", userId.ToString());
                // Two separate UserBroker instances are used, one for the download and one for the
                // upload.
                var profilePhoto = await new UserBroker().GetExternalPhoto(userId, imageURL);
                await new UserBroker().UploadUserPhoto(profilePhoto, requestParams);
                var photoUri = nativeHelper.StoreProfilePicture(profilePhoto);
                if (Instance.HasActiveUser)
                {
                    Instance.ActiveUser.ProfilePhotoURI = photoUri;
                    Instance.ActiveUser.Save();
                }
            }
            catch (Exception e) { }
        }

        /// <summary>
        /// Private helper used by UpdateUserProfile. The picture is stored locally only after the
        /// upload succeeds, and failures propagate into that method's aggregate error.
        /// </summary>
        private static async Task updateProfilePhoto(long userId, byte[] image, IProfilePhotoNativeHelper nativeHelper)
        {
            var requestParams = new Dictionary<string, string>();
            requestParams.Add("userAccountId", userId.ToString());
            await new UserBroker().UploadUserPhoto(image, requestParams);
            var photoUri = nativeHelper.StoreProfilePicture(image);
            Instance.ActiveUser.ProfilePhotoURI = photoUri;
            Instance.ActiveUser.Save();
        }

        private static async Task updateDisplayName(int userId, string emailId, string displayName)
        {
            string firstName = string.Empty;
            string lastName = string.Empty;
            List<string> names = new List<string>();
            // Empty inputs fall back to the stored user. If both displayName and FullName are
            // null, the TrimEnd below throws.
            if (string.IsNullOrEmpty(emailId))
            {
                emailId = Instance.ActiveUser.Email;
            }
            if (string.IsNullOrEmpty(displayName))
            {
                displayName = Instance.ActiveUser.FullName;
            }
            displayName = displayName.TrimEnd();
            if (!string.IsNullOrWhiteSpace(displayName))
            {
                // Splits on single spaces after trimming the end only. A leading or doubled space
                // yields empty tokens that count toward the length check.
                var name = displayName.Split(' ');
                if (name.Length <= 1)
                {
                    firstName = displayName;
                }
                else if (name.Length > 1)
                {
                    // English takes the last word as last name. For example, "Ana Maria Lopez"
                    // gives last "Lopez" and first "Ana Maria". Every word equal to the last name
                    // is removed, so "Ali Ali" gives first name "".
                    if (Instance.ActiveUser.Language == Language.ENGLISH)
                    {
                        lastName = name[name.Length - 1];
                        names = name.Where(item => item != lastName).ToList();
                    }
                    else
                    {
                        // Other languages take the first word as last name and reverse the rest.
                        // For example, tokens A B C give last "A" and first "C B".
                        lastName = name[0];
                        names = name.Where(item => item != lastName).Reverse().ToList();
                    }
                    firstName = string.Join(" ", names);
                }
            }
            var userBroker = new UserBroker();
            await userBroker.UpdateDisplayName(new ChangeDisplayNameRequest(userId, emailId, firstName, lastName,Instance.ActiveUser.Msisdn));

            // After the server update, business users reload their names and email from the
            // server, so local fields match what the server stored.
            await GetFirstNameAndLastName();
        }

        public static async Task GetFirstNameAndLastName()
        {
            // Non-business users return at once, and their local name fields are not touched.
            if (!Instance.ActiveUser.IsBusinessUser)
                return;
            var userBroker = new UserBroker();
            var response = await userBroker.GetUserDetail();
            Instance.ActiveUser.FirstName = response.FirstName;
            Instance.ActiveUser.LastName = response.LastName;
            Instance.ActiveUser.Email = response.EmailId;
            Instance.ActiveUser.Save();
        }

        /// <summary>
        /// The local email changes only after the server call returns without throwing.
        /// </summary>
        private static async Task updateEmail(int userId, string email)
        {
            var userBroker = new UserBroker();
            await userBroker.UpdateEmail(new ChangeEmailRequest(userId, email));
            Instance.ActiveUser.Email = email;
            Instance.ActiveUser.Save();
        }

        /// <summary>
        /// The new password is stored locally through SetPassword only after the broker accepts the
        /// change.
        /// </summary>
        private static async Task updatePassword(int userId, string oldPassword, string newPassword)
        {
            var changePasswordModel = new ChangePassword(userId, oldPassword, newPassword);
            var loginBroker = new LoginBroker();
            await loginBroker.PerformChangePassword(changePasswordModel);

            Instance.ActiveUser.SetPassword(changePasswordModel.NewPassword);
            Instance.ActiveUser.Save();
        }

        /// <summary>
        /// Only a RequestError is sent to the handler. Other exceptions escape this async void
        /// method, and the handler is not called.
        /// </summary>
        public static async void ResetPassword(ChangePassword model, RequestHandler<bool> requestHandler)
        {
            try
            {
                var result = await new LoginBroker().PerformChangePassword(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Stores the new username taken from the request model once the server accepts it.
        /// </summary>
        private static async Task updateUsername(int userId, string oldUsername, string newUsername)
        {
            var model = new ChangeUsernameRequest(userId, oldUsername, newUsername);
            var loginBroker = new LoginBroker();
            await loginBroker.ChangeUsername(model);
            Instance.ActiveUser.UserName = model.newUsername;
            Instance.ActiveUser.Save();
        }

        /// <summary>
        /// Server-only change: nothing in the local user record is updated or saved.
        /// </summary>
        private static async Task updateQuickLoginState(int userId, bool on)
        {
            var model = new EnableDisableHeaderEnrichment(userId, on);
            var loginBroker = new LoginBroker();
            await loginBroker.ToggleHeaderEnrichment(model);
        }

        /// <summary>
        /// Sets NotificationsLanguage in memory after the server call. There is no Save here, so
        /// the value lasts only as long as the cached user object unless saved elsewhere.
        /// </summary>
        private static async Task updatePreferredLanguage(string msisdn, Language language)
        {
            var requestModel = new UpdatePreferredLanguage(msisdn, language.ToString());
            var userBroker = new UserBroker();
            await userBroker.UpdatePreferredLanguage(requestModel);
            Instance.ActiveUser.NotificationsLanguage = language;
        }

        public static async void ToggleRegisteredNumber(UserRegisteredNumber registeredNumber, RequestHandler<ToggleRegistedNumberResponse> requestHandler)
        {
            try
            {
                ToggleRegistedNumberResponse response;
                // The current status selects the call. UNREGISTERED sends an unlink request, and
                // any other status sends a link request for the active user.
                if (registeredNumber.RegisterationStatus != NumberRegistrationStatus.UNREGISTERED)
                {
                    var requestModel = new LinkRegisteredNumberRequest(Instance.ActiveUser.Id, registeredNumber.Msisdn);
                    response = await new UserBroker().AddRegisteredNumber(requestModel);
                }
                else
                {
                    var requestModel = new UnlinkRegisteredNumberRequest(Instance.ActiveUser.Id, registeredNumber.Msisdn);
                    response = await new UserBroker().RemoveRegisteredNumber(requestModel);
                }
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        public static async Task<User> DownloadUserPhoto(User userToUpdate, string guid, IProfilePhotoNativeHelper nativeHelper)
        {
            // check if same profile photo then return
            if (Instance.HasActiveUser && Instance.ActiveUser.HasProfilePhoto && Instance.ActiveUser.ProfilePhotoGUID.Equals(guid))
            {
                // Same GUID as the stored photo: the existing local URI and GUID are copied onto
                // userToUpdate without a download.
                userToUpdate.ProfilePhotoURI = Instance.ActiveUser.ProfilePhotoURI;
                userToUpdate.ProfilePhotoGUID = Instance.ActiveUser.ProfilePhotoGUID;
                return userToUpdate;
            }
            else
            {
                try
                {
                    // Otherwise the image is downloaded and stored. userToUpdate gets the new URI
                    // and GUID only if both steps succeed.
                    var imageBytes = await new CommonBroker().DownloadImageWithGUID(guid);
                    var photoUri = nativeHelper.StoreProfilePicture(imageBytes);
                    userToUpdate.ProfilePhotoURI = photoUri;
                    userToUpdate.ProfilePhotoGUID = guid;
                    return userToUpdate;
                }
                catch (Exception e)
                {
                    // On any failure, userToUpdate is returned with its photo fields as they were
                    // on entry.
                    return userToUpdate;
                }
            }
        }

        /// <summary>
        /// Does nothing without an active user. All exceptions are swallowed, and being async void,
        /// callers get no result or error.
        /// </summary>
        public static async void RegisterDevice(OSType osType, string osVersion, RegisterDeviceRequest.ChannelType channelType, string channelVersion, string appIdentifier, string pushIdentifier, string oldAppIdentifier, string oldPushIdentifier)
        {
            if (Instance.HasActiveUser)
            {
                try
                {
                    // A null old push identifier is normalized to an empty string before it goes
                    // into the request.
                    if (string.IsNullOrEmpty(oldPushIdentifier))
                    {
                        oldPushIdentifier = "";
                    }
                    // Copies the stored security token into the SSO header first, so this request
                    // carries the current user's session.
                    Globals.NetworkHeader.SC_SSO_TOKEN = Instance.ActiveUser.SecurityToken;
                    var requestModel = new RegisterDeviceRequest(Instance.ActiveUser.Id, osType, osVersion, channelType, channelVersion, appIdentifier, pushIdentifier, oldAppIdentifier, oldPushIdentifier);
                    await new UserBroker().RegisterDevice(requestModel);
                }
                catch (Exception e)
                {
                }
            }
        }

        public static async void UnregisterDevice(OSType osType, string osVersion, RegisterDeviceRequest.ChannelType channelType, string channelVersion, string appIdentifier, string oldAppIdentifier, string oldPushIdentifier)
        {
            // Re-registers with an empty push identifier. RegisterDevice is async void, so this
            // returns before the request finishes.
            RegisterDevice(osType, osVersion, channelType, channelVersion, appIdentifier, "", oldAppIdentifier, oldPushIdentifier);
        }

        public static async void ValidateOTPAccess(RequestHandler<ValidateOTPAccessResponse> requestHandler)
        {
            try
            {
                // Sends the user ID and the selected number's msisdn. Only a RequestError reaches
                // the handler's error delegate.
                var requestModel = new ValidateOTPAccessRequest(Instance.ActiveUser.Id.ToString(), Instance.ActiveUser.GetSelectedNumber().Msisdn);
                var response = await new UserBroker().ValidateOTPAccess(requestModel);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        public static async void GetUserFeedbackDetails(RequestHandler<UserFeedbackDetailsResponse> requestHandler)
        {
            try
            {
                // No request data: the broker call takes no arguments. Only a RequestError is
                // passed to the error delegate.
                var response = await new UserBroker().GetUserFeedbackDetails();
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        public static async void UpdateUserFeedbackDetails(UserFeedbackRequest model, RequestHandler<string> requestHandler)
        {
            try
            {
                // The model is passed through unchanged, and the broker's string result goes to
                // the success delegate.
                var response = await new UserBroker().UpdateUserFeedbackDetails(model);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        public static async Task<Matrixx20Response<string>> updateIdCard(UpdateRequestModel model)
        {
            // Never throws a RequestError to the caller. The result or the error is wrapped into
            // one Matrixx20Response through SetSuccess or SetError.
            Matrixx20Response<string> ooResponse = new Matrixx20Response<string>();
            try
            {
                var result = await new UserBroker().PerformUpdateIDCard(model);
                return ooResponse.SetSuccess(result);
            }
            catch (RequestError error)
            {
                return ooResponse.SetError(error);
            }
        }

        /// <summary>
        /// Check if Customer ID is expired
        /// </summary>
        public static async void CheckCustomerIdExpiry(string msisdn, RequestHandler<ResponsePackage<string>> requestHandler)
        {
            try
            {
                // The msisdn is wrapped in a BaseModel. Only a RequestError reaches the handler;
                // other exceptions escape this async void method.
                var requestModel = new BaseModel(msisdn);
                var response = await new UserBroker().CheckCustomerIDExpiry(requestModel);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }
    }
    #endregion
}
