/*
 * Holds the app's current user, signed in or guest, as one SQLite record, along with cached
 * lookups of the user's primary subscription, registered numbers and selected number. Reload
 * methods call broker services, copy the replies into the properties and report through the
 * success or error delegate of a RequestHandler. Several of them then call Save, which deletes the
 * stored user records and writes this instance back. Registered numbers come from an in-memory
 * list, then from the database rows for this Id, then from a number built from the primary
 * subscription. The selected number is resolved over that same chain. Many computed flags read the
 * active user's selected number through UserManager rather than this instance's own state.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selfcare.BL.App;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models.Utils;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage;
using Selfcare.DAL.Models;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.PCL.Utils;
using SQLite;
using Selfcare.Utils;
using static System.String;
using Language = Selfcare.BL.Enum.Language;
using LoginTypeDetail = Selfcare.BL.Enum.LoginTypeDetail;

#endregion

namespace Selfcare.BL.Models
{
    /*
     * WARNING: Do NOT add any other non-serializable instances to this class or any classes it inherits from.
     */
    public class User : IEntity
    {
        /// <summary>
        /// Builds a guest user: every string is empty rather than null, Type and LoginTypeDetail
        /// are guest, and EliteTier is UNDEFINED. FirstName is localized once, from
        /// Globals.ActiveLanguage at construction time, so changing language later does not rename
        /// an existing guest.
        /// </summary>
        public User()
        {
            //This Constructor is used for serialization
            UserName = Empty;
            Password = Empty;
            SocialLoginToken = Empty;
            Msisdn = Empty;
            CivilId = Empty;
            SecurityToken = Empty;
            LastLoggedInDate = Empty;
            KeepMeLoggedIn = false;
            IsGuest = true;
            IsFirstAccess = true;
            FirstName = Globals.ActiveLanguage == Language.ARABIC ? "ضيف" : "Guest";
            Email = Empty;
            LoginTypeDetail = LoginTypeDetail.Guest;
            Type = Enum.UserType.GUEST;
            idExpired = false;
            EliteTier = Enum.SegmentationStatus.UNDEFINED;
        }

        /// <summary>
        /// Sets only Id and IsFirstAccess, so the string properties stay null here, unlike in the
        /// parameterless constructor. IsGuest is still true through its property initializer.
        /// </summary>
        public User(int userId)
        {
            Id = userId;
            IsFirstAccess = true;
        }

        [PrimaryKey]
        public int Id { get; set; }

        public string Email { get; set; }
        public string AlternatePhoneNumber { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string SocialLoginToken { get; set; }
        public bool DocumentExpired { get; set; }
        public string Msisdn { get; set; }
        public string CivilId { get; set; }
        public int? IdTypeID { get; set; }
        public string SecurityToken { get; set; }
        public string RegistrationStatus { get; set; }
        public string ProfilePhotoURI { get; set; }
        public string ProfilePhotoGUID { get; set; }
        /// <summary>
        /// True as soon as a GUID is stored, for example by UpdateProfilePhoto, whether or not
        /// ProfilePhotoURI points to a file.
        /// </summary>
        public bool HasProfilePhoto => !IsNullOrEmpty(ProfilePhotoGUID);
        public Enum.Language NotificationsLanguage { get; set; }
        public string CustomerId { get; set; }
        public double creditBalance { get; set; }
        public string nationality { get; set; }
        public int nationalityId { get; set; }
        public long IdExpiryDate { get; set; }
        public bool idExpired { get; set; }
        public string LastMenuUpdateDate { get; set; }
        public string CRN { get; set; }
        public string DigitalCustomerId { get; set; }
        public long BirthDate { get; set; }
        public bool isVIPCustomer { get; set; }
        public bool IsEmailVerified { get; set; }
        public bool HasHeaderEnrichmentEnabled { get; set; }
        public bool HasDisabledDynamicContent { get; set; }
        public bool IsRegistrationWithLoginToFollow { get; set; }
        public bool IsPrimarySubscriptionPrepaidShababiah { get; set; }
        public bool IsDirectDebitSubscribed { get; set; }
        public string ModifiedDate { get; set; }
        public string CipherKey { get; set; }
        public bool isDBKeyUpdated { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string CompanyName { get; set; }
        public string EmployeeName { get; set; }

        /// <summary>
        /// Business users get the first word of EmployeeName: "Ali Hassan" gives "Ali", a single
        /// word is returned whole, and a blank name gives an empty string. Other users get
        /// FirstName unchanged, even when it is null.
        /// </summary>
        [Ignore]
        public string ShortName
        {
            get
            {
                if (IsBusinessUser)
                {
                    if (IsNullOrWhiteSpace(EmployeeName))
                        return Empty;

                    return EmployeeName.IndexOf(" ", StringComparison.CurrentCulture) > -1
                        ? EmployeeName.Substring(0, EmployeeName.IndexOf(" ", StringComparison.CurrentCulture))
                        : EmployeeName;
                }

                return FirstName;
            }
        }

        /// <summary>
        /// For business users it falls back in order: first and last name together, then
        /// EmployeeName, then CompanyName. Other users get the non-blank parts joined with spaces,
        /// so FirstName "Sara" and LastName "Khan" give "Sara Khan". If LastName is blank, the
        /// result keeps a trailing space ("Sara ").
        /// </summary>
        [Ignore]
        public string FullName
        {
            get
            {
                if (IsBusinessUser)
                {
                    if (!string.IsNullOrEmpty(FirstName) && !string.IsNullOrEmpty(LastName))
                        return $"{FirstName} {LastName}";
                    if (!IsNullOrWhiteSpace(EmployeeName))
                        return EmployeeName;

                    return CompanyName;
                }
                return
                    (IsNullOrWhiteSpace(FirstName) ? Empty : $"{FirstName} ") +
                    (IsNullOrWhiteSpace(MiddleName) ? Empty : $"{MiddleName} ") +
                    (IsNullOrWhiteSpace(LastName) ? Empty : $"{LastName}");
            }
        }
        
        /// <summary>
        /// Same fallbacks as FullName, except that MiddleName is never included for non-business
        /// users.
        /// </summary>
        [Ignore]
        public string FirstAndLastName
        {
            get
            {
                if (IsBusinessUser)
                {
                    if (!string.IsNullOrEmpty(FirstName) && !string.IsNullOrEmpty(LastName))
                        return $"{FirstName} {LastName}";
                    if (!IsNullOrWhiteSpace(EmployeeName))
                        return EmployeeName;
                    return CompanyName;
                }
                return
                    (IsNullOrWhiteSpace(FirstName) ? Empty : $"{FirstName} ") +
                    (IsNullOrWhiteSpace(LastName) ? Empty : $"{LastName}");
            }
        }
        public string LastLoggedInDate { get; set; }
        public bool KeepMeLoggedIn { get; set; }
        public Enum.UserType Type { get; set; }
        public LoginTypeDetail LoginTypeDetail { get; set; }

        public Enum.SegmentationStatus EliteTier { get; set; }
        public long EliteTierExpirationDate { get; set; }
        /// <summary>
        /// Backing cache for Subscription. It is filled either by SetSubscription or lazily on
        /// first read.
        /// </summary>
        Subscription subscription { get; set; }

        /// <summary>
        /// Loads the first stored Subscription whose UserId equals Id and caches it. If no row
        /// matches, the cache stays null and the query runs again on every access.
        /// </summary>
        public Subscription Subscription
        {
            get
            {
                if (subscription == null)
                {
                    var subscriptionDbEntity = DatabaseEntity<Subscription>.GetInstance(StorageManager.Instance.DBConnection);
                    subscription = subscriptionDbEntity.GetListQuery().Where(item => item.UserId == Id).FirstOrDefault();
                }
                return subscription;
            }
        }

        /// <summary>
        /// Requires both a tier among BLUE, GOLD, MEMBER, PLATINUM and SILVER and a current local
        /// time no later than EliteTierExpirationDate. UNDEFINED, or any other tier, gives false
        /// whatever the date.
        /// </summary>
        [Ignore]
        public bool HasNojoomSubscription
        {
            get
            {
                return (EliteTier == Enum.SegmentationStatus.BLUE || EliteTier == Enum.SegmentationStatus.GOLD ||
                        EliteTier == Enum.SegmentationStatus.MEMBER || EliteTier == Enum.SegmentationStatus.PLATINUM ||
                        EliteTier == Enum.SegmentationStatus.SILVER) && DateTime.Now <= 
                    DateUtils.GetDateTime(EliteTierExpirationDate);
            }
        }

        [Ignore]
        public bool HasPrimarySubscription
        {
            get { return Subscription != null; }
        }

        /// <summary>
        /// Reads the selected number of UserManager's active user, not of this instance. On a User
        /// that is not the active one, the result reflects the active user's number.
        /// </summary>
        [Ignore]
        public bool IsEnterpriseUserPostPaid
        {
            get
            {
                return IsEnterpriseUser && UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType ==
                       Enum.SubscriptionType.POSTPAID;
            }
        }

        /// <summary>
        /// Counts both PREPAID and PREPAID_DIGITAL as prepaid, using the active user's selected
        /// number.
        /// </summary>
        [Ignore]
        public bool IsEnterpriseUserPrePaid
        {
            get
            {
                var userRegisteredNumber = UserManager.Instance.ActiveUser.GetSelectedNumber();
                return IsEnterpriseUser && (userRegisteredNumber.SubscriptionType ==
                                            Enum.SubscriptionType.PREPAID || userRegisteredNumber.SubscriptionType ==
                                            Enum.SubscriptionType.PREPAID_DIGITAL);
            }
        }

        /// <summary>
        /// Unlike IsEnterpriseUserPrePaid, only plain PREPAID matches here; PREPAID_DIGITAL gives
        /// false.
        /// </summary>
        [Ignore]
        public bool IsDigitalB2BPrePaid
        {
            get
            {
                var userRegisteredNumber = UserManager.Instance.ActiveUser.GetSelectedNumber();
                return IsEnterpriseUser && (userRegisteredNumber.SubscriptionType == Enum.SubscriptionType.PREPAID);
            }
        }


        /// <summary>
        /// Depends only on the isECUser flag of the active user's selected number, not on this
        /// user's Type.
        /// </summary>
        [Ignore]
        public bool IsDigitalUser
        {
            get
            {
                return UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser;
            }
        }

        /// <summary>
        /// Requires an EC user on a fixed line whose subscription is either PREPAID_DIGITAL or
        /// POSTPAID_DIGITAL. Both digital types match.
        /// </summary>
        [Ignore]
        public bool IsLTEDigitalPrePaid
        {
            get
            {
                var selectedNumber = UserManager.Instance.ActiveUser.GetSelectedNumber();
                return selectedNumber.isECUser && selectedNumber.IsFixedLine && (selectedNumber.SubscriptionType == Enum.SubscriptionType.PREPAID_DIGITAL || selectedNumber.SubscriptionType == Enum.SubscriptionType.POSTPAID_DIGITAL);
            }
        }


        /// <summary>
        /// Six user types count as business. The name properties above use this to switch to
        /// employee and company naming.
        /// </summary>
        [Ignore]
        public bool IsBusinessUser => Type == Enum.UserType.ENTERPRISE ||
                                      Type == Enum.UserType.ENTERPRISE_FIXED || Type == Enum.UserType.DATA_TELCO_ADMIN ||
                                      Type == Enum.UserType.VOICE_TELCO_ADMIN || Type == Enum.UserType.TELCO_ADMIN ||
                                      Type == Enum.UserType.B_2_B_DIGITAL;

        [Ignore] public bool IsDigitalB2BUser { get { return Type == Enum.UserType.B_2_B_DIGITAL; } }
        /// <summary>
        /// Removing the three telco admin types leaves ENTERPRISE, ENTERPRISE_FIXED and
        /// B_2_B_DIGITAL as enterprise users.
        /// </summary>
        [Ignore] public bool IsEnterpriseUser => IsBusinessUser && !IsTelcoAdmin;

        /// <summary>
        /// In-memory list that GetRegisteredPhoneNumbers caches into. ReloadRegisteredPhoneNumbers
        /// and SetRegisteredPhoneNumbers replace it.
        /// </summary>
        [Ignore]
        List<UserRegisteredNumber> registeredPhoneNumbers { get; set; }

        [Ignore]
        public bool IsTelcoAdmin => Type == Enum.UserType.DATA_TELCO_ADMIN ||
                                    Type == Enum.UserType.VOICE_TELCO_ADMIN || Type == Enum.UserType.TELCO_ADMIN;

        /// <summary>
        /// The amount of unread inbox messages available to the user.
        /// </summary>
        public int UnreadMessageAmount { get; private set; }

        public bool IsFirstAccess { get; set; }
        public bool VoiceServicesEnabled { get; set; }
        public bool UsesThemeWithDynamicContent { get; set; }

        public ThemeStyle ThemeStyle { get; set; }

        public bool IsGuest { get; set; } = true;

        public bool IsLoggedOut { get; set; }

        /// <summary>
        /// The subscription must be non-null, because its Msisdn is copied onto the user so the
        /// primary number and Msisdn stay in step.
        /// </summary>
        public void SetSubscription(Subscription subscription)
        {
            this.subscription = subscription;
            Msisdn = subscription.Msisdn;
        }

        /// <summary>
        /// Downloads the image for the GUID and has the native helper store it, then records both
        /// the file path and the GUID. A null download or any exception leaves both properties
        /// unchanged. Nothing is saved here, so the caller must call Save to persist the new photo.
        /// </summary>
        public async Task UpdateProfilePhoto(string guid, IProfilePhotoNativeHelper nativeHelper)
        {
            try
            {
                var bytesData = await new CommonBroker().DownloadImageWithGUID(guid);
                if (bytesData != null)
                {
                    var file = nativeHelper.StoreProfilePicture(bytesData);
                    ProfilePhotoURI = file;
                    ProfilePhotoGUID = guid;
                }
            }
            catch (Exception)
            {
                //Do nothing
            }
        }

        /// <summary>
        /// Runs on a background task and returns at once; the result arrives only through
        /// requestHandler. The lookup uses the active user's selected Msisdn together with this
        /// user's Id. On success the tier is saved before the success delegate runs. Only
        /// RequestError reaches the error delegate.
        /// </summary>
        public void ReloadEliteTier(RequestHandler<User> requestHandler)
        {
            Task.Factory.StartNew(async () =>
                    {
                        try
                        {
                            var eliteTier = await new LoyaltyProgramBroker().GetEliteSubscriptionStatus(new GetEliteStatusSubscriptionDetails(Id, UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn));
                            EliteTier = eliteTier.eliteStatus;
                            Save();
                            requestHandler.ExecuteSuccessDelegate(this);
                        }
                        catch (RequestError e)
                        {
                            requestHandler.ExecuteErrorDelegate(e);
                        }
                    }
                );
        }

        /// <summary>
        /// Runs on a background task and returns immediately. It overwrites the profile fields from
        /// GetProfileInfo, and NotificationsLanguage only when the server sends a preferred
        /// language. Business users then have FirstName, LastName and Email replaced from
        /// GetUserDetail. After that, an optional photo download and the header-enrichment check
        /// run together. The user is saved before the success delegate is called.
        /// </summary>
        public void ReloadProfile(RequestHandler<User> requestHandler, IProfilePhotoNativeHelper nativeHelper)
        {
            Task.Factory.StartNew(async () =>
            {
                try
                {
                    var baseModel = new BaseModel(Msisdn);
                    var profileInfo = await new UserBroker().GetProfileInfo(Id, baseModel);
                    Title = profileInfo.Title;
                    FirstName = profileInfo.FirstName;
                    MiddleName = profileInfo.SecondName;
                    LastName = profileInfo.LastName;
                    CompanyName = profileInfo.CompanyName;
                    EmployeeName = profileInfo.EmployeeName;
                    idExpired = profileInfo.IdExpired;
                    IdTypeID = profileInfo.IdTypeID;
                    IdExpiryDate = profileInfo.IdExpiryDate;
                    nationality = profileInfo.Nationality;
                    nationalityId = profileInfo.NationalityId;
                    AlternatePhoneNumber = profileInfo.ussdContactNumber;
                    IsEmailVerified = profileInfo.isEmailVerified;
                    if (profileInfo.PreferredLanguageID.HasValue)
                    {
                        NotificationsLanguage = profileInfo.PreferredLanguageID.Value;
                    }

                    if (IsBusinessUser)
                    {
                        var userBroker = new UserBroker();
                        UserDetailModelResponse responseModel = await userBroker.GetUserDetail();
                        FirstName = responseModel.FirstName;
                        LastName = responseModel.LastName;
                        Email = responseModel.EmailId;
                    }

                    // The photo task is added first, and only when the profile carries an image
                    // GUID. The header-enrichment task is always added last, which is why
                    // taskList.Last() can be cast to its result type further down.
                    var taskList = new List<Task>();
                    if (profileInfo != null)
                    {
                        if (profileInfo.UserProfileImage != null && profileInfo.UserProfileImage.guid != null)
                        {
                            var downloadProfilePhotoTask = UserManager.DownloadUserPhoto(this,
                                profileInfo.UserProfileImage.guid, nativeHelper);
                            taskList.Add(downloadProfilePhotoTask);
                        }
                    }
                    var isHeaderEnrichmentEnabledTask =
                        new LoginBroker().IsHeaderEnrichmentEnabled(new IsHeaderEnrichmentEnabled(Msisdn));
                    taskList.Add(isHeaderEnrichmentEnabledTask);
                    // Blocks this background task until both calls finish. A failure in either one
                    // surfaces here as an AggregateException rather than a RequestError.
                    Task.WaitAll(taskList.ToArray());

                    var lastTaskProperty = ((Task<IsHeaderEnrichmentEnabledResponse>)taskList.Last()).Result;
                    HasHeaderEnrichmentEnabled = lastTaskProperty.result;


                    Save();
                    requestHandler.ExecuteSuccessDelegate(this);
                }
                catch (RequestError e)
                {
                    requestHandler.ExecuteErrorDelegate(e);
                }
                catch (AggregateException e)
                {
                    var errorMessage = "";
                    e.Handle(arg =>
                    {
                        if (arg is RequestError)
                            errorMessage += ((RequestError)arg).Message + "\n";
                        else
                            errorMessage += arg.Message + "\n";
                        return true;
                    });
                    var error = new RequestError(Selfcare.DAL.Brokerage.Base.BrokerEntity.User,
                        CustomRequestError.GeneralPurposeException,
                        errorMessage);
                    requestHandler.ExecuteErrorDelegate(error);
                }
                catch (Exception e)
                {
                    var error = new RequestError(Selfcare.DAL.Brokerage.Base.BrokerEntity.User,
                        CustomRequestError.GeneralPurposeException,
                        e.Message);
                    requestHandler.ExecuteErrorDelegate(error);
                }
            });
        }

        /// <summary>
        /// Fetches the unread count on a background task. If the call throws, the current
        /// UnreadMessageAmount is returned instead. The continuation then stores and saves the
        /// value, and reports success even after a failure. requestHandler may be null.
        /// </summary>
        public void ReloadUnreadMessageAmount(RequestHandler<int> requestHandler)
        {
            Task.Factory.StartNew(() =>
            {
                try
                {
                    var baseModel = new BaseModel(Msisdn);
                    var unreadMessageCount = new CommonBroker().InboxGetUnreadMessageCount(baseModel).Result;
                    return unreadMessageCount;
                }
                catch (Exception)
                {
                    return UnreadMessageAmount;
                }
            }).ContinueWith(arg =>
            {
                SetUnreadNotificationAmount(arg.Result);
                if (requestHandler != null)
                    requestHandler.ExecuteSuccessDelegate(arg.Result);
            });
        }

        /// <summary>
        /// Updates the count and immediately persists the whole user record through Save.
        /// </summary>
        public void SetUnreadNotificationAmount(int amount)
        {
            UnreadMessageAmount = amount;
            Save();
        }

        /// <summary>
        /// Marks every fetched number as non-primary, then flags the first one whose Msisdn equals
        /// the user's Msisdn as primary. All numbers are stamped with this user's Id. The list
        /// replaces the in-memory cache only; nothing is written to the database here. Only
        /// RequestError is routed to the error delegate.
        /// </summary>
        public async void ReloadRegisteredPhoneNumbers(RequestHandler<User> requestHandler)
        {
            try
            {
                var registeredNumbers =
                    await new UserBroker().GetRegisteredNumbers(new GetUserRegisteredNumbersRequest(Id,
                        Enum.SubscriptionType.ALL,
                        Enum.NumberRegistrationStatus.ALL,
                        Enum.ProductFamily.UNKNOWN));
                foreach (var item in registeredNumbers)
                {
                    item.UserId = Id;
                    item.IsPrimaryNumber = false;
                }
                var primaryNumber = registeredNumbers.FirstOrDefault(item => item.Msisdn.Equals(Msisdn));
                if (primaryNumber != null)
                    primaryNumber.IsPrimaryNumber = true;
                registeredPhoneNumbers = registeredNumbers;
                requestHandler.ExecuteSuccessDelegate(this);
            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
        }

        /// <summary>
        /// Resolves in three steps: the cached list if it is non-empty, then stored rows with this
        /// Id, then a one-item list built from the primary subscription. With no subscription the
        /// result is an empty list, never null. Because the result is cached, a synthesized primary
        /// number keeps being returned until the cache is replaced.
        /// </summary>
        public List<UserRegisteredNumber> GetRegisteredPhoneNumbers()
        {
            if (registeredPhoneNumbers == null || registeredPhoneNumbers.Count == 0)
            {
                var userRegisteredNumberDbEntity =
                    DatabaseEntity<UserRegisteredNumber>.GetInstance(StorageManager.Instance.DBConnection);
                registeredPhoneNumbers =
                    userRegisteredNumberDbEntity.GetListQuery().Where(item => item.UserId == Id).ToList();
                if (registeredPhoneNumbers == null || registeredPhoneNumbers.Count == 0)
                {
                    var primaryNumber = generateUserRegisteredNumberFromPrimarySubscription();
                    registeredPhoneNumbers = new List<UserRegisteredNumber>();
                    if (primaryNumber != null)
                        registeredPhoneNumbers.Add(primaryNumber);
                }
            }
            return registeredPhoneNumbers;
        }

        /// <summary>
        /// Keeps the first number for each SubscriptionID: IDs A, A, B save two rows, the first A
        /// and B. The stored number rows are cleared before the deduplicated list is saved, and the
        /// list then becomes the in-memory cache.
        /// </summary>
        public void SetRegisteredPhoneNumbers(List<UserRegisteredNumber> registeredNumbers)
        {
            var numbersWithoutDuplicates = registeredNumbers.GroupBy(number => number.SubscriptionID).Select(numberGroup => numberGroup.FirstOrDefault()).ToList();
            var userRegisteredNumberDbEntity = DatabaseEntity<UserRegisteredNumber>.GetInstance(StorageManager.Instance.DBConnection);
            userRegisteredNumberDbEntity.DeleteRecords();
            userRegisteredNumberDbEntity.Save(numbersWithoutDuplicates);
            registeredPhoneNumbers = numbersWithoutDuplicates;
        }

        /// <summary>
        /// Both calls go through GetRegisteredPhoneNumbers, which never returns null, so this is
        /// true whenever at least one number, stored or synthesized, exists.
        /// </summary>
        public bool HasRegisteredPhoneNumbers()
        {
            return GetRegisteredPhoneNumbers() != null && GetRegisteredPhoneNumbers().Count > 0;
        }

        /// <summary>
        /// Builds a number from the primary Subscription, or returns null when there is none.
        /// isECUser is taken from a cached registered number with the same Msisdn when one exists;
        /// otherwise it comes from the subscription itself.
        /// </summary>
        UserRegisteredNumber generateUserRegisteredNumberFromPrimarySubscription()
        {
            if (Subscription != null)
                return new UserRegisteredNumber(Subscription.FiberAccessType, Subscription.AccountNo,
                    Subscription.CategoryType, Subscription.Msisdn, Subscription.ProductFamily,
                    Subscription.ServiceId,
                    Subscription.SubscriptionType, Subscription.isFTTH, true, this.registeredPhoneNumbers != null ? (this.registeredPhoneNumbers.Where( x => x.Msisdn.Equals(subscription.Msisdn)).FirstOrDefault()?.isECUser ?? Subscription.isECUser) : Subscription.isECUser);
            return null;
        }

        #region number registration

        /// <summary>
        /// Relies on the IsPrimaryNumber flags set by ReloadRegisteredPhoneNumbers or read from
        /// storage. A synthesized primary number has no matching flag set in the code shown here.
        /// </summary>
        public List<UserRegisteredNumber> GetRegisteredPhoneNumbersExcludingPrimary()
        {
            return GetRegisteredPhoneNumbers().Where(item => !item.IsPrimaryNumber).ToList();
        }

        #endregion number registration

        #region number selection

        /// <summary>
        /// In-memory selected number set by SetSelectedNumber. GetSelectedNumber returns it first
        /// whenever it is set.
        /// </summary>
        [Ignore]
        UserRegisteredNumber selectedNumber { get; set; }

        /// <summary>
        /// Account number of the selected number, used to find it again among the registered
        /// numbers when selectedNumber is null.
        /// </summary>
        string selectedNumberAccountId { get; set; }

        #endregion number selection

        public Language Language { get; set; }
        public bool IsPasswordEncrypted { get; set; }

        /// <summary>
        /// Null or empty passwords, and passwords saved before encryption was enabled, are returned
        /// as stored. Only an encrypted, non-empty value is decrypted.
        /// </summary>
        public string GetPassword()
        {
            if (!IsPasswordEncrypted || IsNullOrEmpty(Password)) return Password;
            return CryptoUtils.Decrypt(Password);
        }

        /// <summary>
        /// Null or empty input is stored as is and leaves IsPasswordEncrypted untouched.
        /// GetPassword still returns that empty value because it checks for emptiness before
        /// decrypting.
        /// </summary>
        public void SetPassword(string newPass)
        {
            if (IsNullOrEmpty(newPass))
            {
                Password = newPass;
                return;
            }
            Password = CryptoUtils.Encrypt(newPass);
            IsPasswordEncrypted = true;
        }

        /// <summary>
        /// Tries the cached selection first, then a registered number with this user's Id and the
        /// stored account number, and finally the number built from the primary subscription. The
        /// fallback results are not cached, so each call repeats the lookup. The result is null
        /// when no subscription exists.
        /// </summary>
        public UserRegisteredNumber GetSelectedNumber()
        {
            if (selectedNumber != null)
                return selectedNumber;
            if (!IsNullOrEmpty(selectedNumberAccountId) && HasRegisteredPhoneNumbers())
            {
                var primaryNumber = GetRegisteredPhoneNumbers().SingleOrDefault(item =>
                    item.UserId == Id && item.AccountNo.Equals(selectedNumberAccountId));
                if (primaryNumber != null)
                    return primaryNumber;
            }
            return generateUserRegisteredNumberFromPrimarySubscription();
        }

        /// <summary>
        /// Looks only in the in-memory list, not through GetRegisteredPhoneNumbers. If that list
        /// has not been loaded yet, or no number matches, the selection stays unchanged.
        /// </summary>
        public void SetSelectedNumber(string msisdn)
        {
            var selectedNumber = registeredPhoneNumbers?.FirstOrDefault(arg => arg.Msisdn.Equals(msisdn));
            if (selectedNumber != null) SetSelectedNumber(selectedNumber);
        }

        /// <summary>
        /// Stores both the object and its account number, then saves the user record.
        /// </summary>
        public void SetSelectedNumber(UserRegisteredNumber number)
        {
            selectedNumberAccountId = number.AccountNo;
            selectedNumber = number;

            Save();
        }

        /// <summary>
        /// Needs more than one registered number. A single FTTH number gives null; otherwise it
        /// returns the first FTTH number whose status is REGISTERED, or null if none is.
        /// </summary>
        public UserRegisteredNumber GetAvaliableFdnNumber()
        {
            if (GetRegisteredPhoneNumbers().Count() > 1)
            {
                UserRegisteredNumber number =
                    GetRegisteredPhoneNumbers().FirstOrDefault(
                        item => item.IsFTTH && item.RegisterationStatus == Enum.NumberRegistrationStatus.REGISTERED);
                return number != null ? number : null;
            }
            return null;
        }
        /// <summary>
        /// Function: CheckUserHasAlternatePrepaidOrPostpaidAndFixedLine
        /// user type returned
        /// HasPrepaid
        /// HasPostpaid
        /// HasFixedLine
        /// HasPrepaid,HasPostpaid
        /// HasPrepaid,HasFixedLine
        /// HasPostpaid,HasFixedLine
        /// HasPrepaid,HasPostpaid,HasFixedLine
        /// empty result
        /// 
        /// </summary>
        public string CheckUserHasAlternatePrepaidOrPostpaidAndFixedLine()
        {
            // Each flag is set if at least one registered number falls into its group. Mobile
            // numbers split into prepaid and postpaid, counting the digital variants, while any
            // FIXED number with one of the four types sets hasFixedLine.
            bool hasPrepaid = false;
            bool hasPostpaid = false;
            bool hasFixedLine = false;
            foreach (UserRegisteredNumber number in GetRegisteredPhoneNumbers()
                .Where(u => u.ProductFamily == Enum.ProductFamily.MOBILE &&
                (u.SubscriptionType == Enum.SubscriptionType.PREPAID || u.SubscriptionType == Enum.SubscriptionType.PREPAID_DIGITAL)).ToList())
            {
                hasPrepaid = true;
            }
            foreach (UserRegisteredNumber number in GetRegisteredPhoneNumbers()
                .Where(u => u.ProductFamily == Enum.ProductFamily.MOBILE &&
                (u.SubscriptionType == Enum.SubscriptionType.POSTPAID || u.SubscriptionType == Enum.SubscriptionType.POSTPAID_DIGITAL)).ToList())
            {
                hasPostpaid = true;
            }
            foreach (UserRegisteredNumber number in GetRegisteredPhoneNumbers()
                .Where(u => u.ProductFamily == Enum.ProductFamily.FIXED &&
                 (u.SubscriptionType == Enum.SubscriptionType.POSTPAID || u.SubscriptionType == Enum.SubscriptionType.POSTPAID_DIGITAL || u.SubscriptionType == Enum.SubscriptionType.PREPAID || u.SubscriptionType == Enum.SubscriptionType.PREPAID_DIGITAL)).ToList())
            {
                hasFixedLine = true;
            }

            // Turns the three flags into the comma-joined label, for example prepaid plus fixed
            // line gives "HasPrepaid,HasFixedLine".
            return CheckUserConnectionTypes(hasPrepaid, hasPostpaid, hasFixedLine);
        }

        /// <summary>
        /// Each branch matches exactly one combination of the three flags, so the order does not
        /// matter. All flags false gives an empty string. The single &amp; between bools gives the
        /// same result as &amp;&amp;, only without short-circuiting.
        /// </summary>
        public string CheckUserConnectionTypes(bool hasPrepaid, bool hasPostpaid, bool hasFixedLine)
        {
            if (hasPrepaid && !hasPostpaid && !hasFixedLine)
            {
                return "HasPrepaid";
            }
            else if (hasPostpaid && !hasPrepaid && !hasFixedLine)
            {
                return "HasPostpaid";

            }
            else if (hasFixedLine && !hasPrepaid && !hasPostpaid)
            {
                return "HasFixedLine";
            }
            else if (hasPrepaid & hasPostpaid && !hasFixedLine)
            {
                return "HasPrepaid,HasPostpaid";
            }
            else if (hasPrepaid & hasFixedLine && !hasPostpaid)
            {
                return "HasPrepaid,HasFixedLine";

            }
            else if (hasPostpaid & hasFixedLine && !hasPrepaid)
            {
                return "HasPostpaid,HasFixedLine";
            }
            else if (hasPrepaid & hasPostpaid & hasFixedLine)
            {
                return "HasPrepaid,HasPostpaid,HasFixedLine";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// With more than one registered number, it finds the entry for the selected Msisdn. It
        /// then returns the clevertapID of the first other number whose status is REGISTERED, or ""
        /// when there is none. SingleOrDefault expects at most one entry per Msisdn.
        /// </summary>
        public string GetCleverTapIDForSecondNumber()
        {
            if (GetRegisteredPhoneNumbers().Count() > 1)
            {
                var PrimaryNumber = GetRegisteredPhoneNumbers().SingleOrDefault(item => item.Msisdn == GetSelectedNumber().Msisdn);

                UserRegisteredNumber number =
                    GetRegisteredPhoneNumbers().FirstOrDefault(
                        item => item.Msisdn != PrimaryNumber.Msisdn && item.RegisterationStatus == Enum.NumberRegistrationStatus.REGISTERED);
                return number != null ? number.clevertapID : "";
            }
            return "";
        }

        /// <summary>
        /// Returns "" when the matching number has no simType. SingleOrDefault expects the selected
        /// Msisdn to appear at most once among the registered numbers.
        /// </summary>
        public string GetSimTypeForSelectedNumber()
        {
            var number = GetRegisteredPhoneNumbers().SingleOrDefault(item => item.Msisdn == GetSelectedNumber().Msisdn);
            return number.simType ?? "";
            
        }
        /// <summary>
        /// Returns the clevertapID of the registered entry whose Msisdn equals the selected
        /// number's Msisdn.
        /// </summary>
        public string GetCleverTapID()
        {
            var number = GetRegisteredPhoneNumbers().SingleOrDefault(item => item.Msisdn == GetSelectedNumber().Msisdn);
            return number.clevertapID;

        }
            
        /// <summary>
        /// Returns null when no registered number has this Msisdn. SingleOrDefault expects at most
        /// one match.
        /// </summary>
        public UserRegisteredNumber GetRegisteredNumberObjectForMsisdn(string msisdn)
        {
            var number = GetRegisteredPhoneNumbers().SingleOrDefault(item => item.Msisdn == msisdn);
            return number;

        }

        #region Loyalty

        /// <summary>
        /// After the server replies, the stored PointsBalance and RedeemPoints rows are deleted.
        /// The fetched objects are attached only to the in-memory registered numbers: balances are
        /// matched by AccountNo and redeemed points by Msisdn. Entries without a matching number
        /// are dropped, and the cleared tables are not refilled here.
        /// </summary>
        public async void ReloadPointsBalance(RequestHandler<User> requestHandler)
        {
            try
            {
                var getElitePointsBalanceResponse =
                    await new LoyaltyProgramBroker().GetElitePointsBalance(new GetElitePointsBalance(Id));
                DatabaseEntity<PointsBalance>.GetInstance(StorageManager.Instance.DBConnection).DeleteRecords();
                DatabaseEntity<Selfcare.DAL.Models.RedeemPoints>.GetInstance(StorageManager.Instance.DBConnection).DeleteRecords();
                var registeredNumbers = GetRegisteredPhoneNumbers();
                foreach (var pointsBalanceObject in getElitePointsBalanceResponse.PointsBalance)
                {
                    var userRegisteredNumber =
                        registeredNumbers.Where(item => item.AccountNo.Equals(pointsBalanceObject.AccountNumber))
                            .FirstOrDefault();
                    if (userRegisteredNumber != null)
                        userRegisteredNumber.PointsBalance = pointsBalanceObject;
                }
                foreach (var redeemPointsObject in getElitePointsBalanceResponse.RedeemedPoints)
                {
                    var userRegisteredNumber = registeredNumbers
                        .Where(item => item.Msisdn.Equals(redeemPointsObject.PhoneNumber)).FirstOrDefault();
                    if (userRegisteredNumber != null)
                        userRegisteredNumber.RedeemPoints = redeemPointsObject;
                }
                requestHandler.ExecuteSuccessDelegate(this);
            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
        }
        /// <summary>
        /// Works only when the selected number already has a points balance. With TotalPoints 500
        /// and removedPoints 200, TotalPoints becomes 300, while TierPoints drops by 200 only when
        /// usedTierPoints is true. The table is then rewritten with this balance and every other
        /// number's balance, and a reload with empty handlers follows so server values replace the
        /// local ones.
        /// </summary>
        public void UpdatePointsBalance(long removedPoints, bool usedTierPoints = false)
        {
            if (GetSelectedNumber() != null && GetSelectedNumber().HasPointsBalanceInformation)
            {

                var pointsBalanceDbEntity = DatabaseEntity<PointsBalance>.GetInstance(StorageManager.Instance.DBConnection);
                var otherPointsbalances = GetRegisteredPhoneNumbers()
                    .Where(phone => !phone.Msisdn.Equals(GetSelectedNumber().Msisdn) && phone.PointsBalance != null)
                    .Select(phone => phone.PointsBalance).ToList();
                PointsBalance pointsBalance = GetSelectedNumber().PointsBalance;
                pointsBalance.TierPoints -= usedTierPoints ? removedPoints : 0;
                pointsBalance.TotalPoints -= removedPoints;
                pointsBalanceDbEntity.DeleteRecords();
                pointsBalanceDbEntity.Save(pointsBalance);
                foreach (var _pointsBalance in otherPointsbalances)
                    pointsBalanceDbEntity.Save(_pointsBalance);
                ReloadPointsBalance(new RequestHandler<User>(userResponse => { }, error => { }));


            }
        }

        #endregion

        /// <summary>
        /// Clears the first-access flag and persists it, so a later load of the stored user no
        /// longer counts as a first access.
        /// </summary>
        public void SaveFirstAccess()
        {
            IsFirstAccess = false;
            Save();
        }

        /// <summary>
        /// SetSelectedNumber, SetUnreadNotificationAmount, SaveFirstAccess, ReloadEliteTier and
        /// ReloadProfile all persist through here, so each of them rewrites the whole user record,
        /// not just the field it changed.
        /// </summary>
        public void Save()
        {
            //Clear previous users
            var userDbEntity = DatabaseEntity<User>.GetInstance(StorageManager.Instance.DBConnection);
            userDbEntity.DeleteRecords();
            userDbEntity.Save(this);
        }
    }
}
