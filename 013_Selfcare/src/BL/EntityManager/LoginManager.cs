/*
 * Turns broker calls for registration, login, password, secret-code and menu requests into app
 * state. Most public methods send one request through a new LoginBroker and pass the result to a
 * RequestHandler's success delegate, or a RequestError to its error delegate; the Task-returning
 * variants return a value or fold errors into one instead. Login and its Task-returning
 * counterpart copy the server's login response into one User, replace the stored User,
 * Subscription, PointsBalance and RedeemPoints rows, and then reload the active user from storage.
 * They also write shared globals (network header tokens, VAT label texts, onboarding data), so
 * later requests depend on them having run. Registration paths store a reduced user through
 * StoreUserData and flag it as awaiting login, and the next Login reads that flag to decide
 * whether theme and first-access settings carry over.
 */
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.Matrixx.BL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Selfcare.BL.EntityManager
{
    /// <summary>
    /// Static methods only, with no fields of its own beyond two message texts. All shared state
    /// lives in Utils.Globals, UserManager.Instance, secure storage and the local database, so
    /// calls from different screens affect each other only through those.
    /// </summary>
    public class LoginManager
    {
        /// <summary>
        /// Notice text for an enterprise user whose login this flow does not handle; it asks the
        /// user to press OK to be redirected. The En and Ar fields are one per language suffix and
        /// are public static readonly, so they can be read but not reassigned.
        /// </summary>
        public static readonly string LoginEnterpriseBlockMessageEn = "You are an enterprise user!\nRight now we do not support this functionality.\n Press \"OK\" to be redirected to our My Account web page.";
        public static readonly string LoginEnterpriseBlockMessageAr = "You are an enterprise user!\nRight now we do not support this functionality.\n Press \"OK\" to be redirected to our My Account web page. (AR)";


        /// <summary>
        /// Registers a standard user, stores the returned user locally with keepMeLoggedIn forced
        /// to true, and only then reports success. Because the method is async void, the caller
        /// learns the outcome only through requestHandler, and only a RequestError is routed to the
        /// error delegate.
        /// </summary>
        public static async void UserRegistration(UserRegistration userRegistrationModel, RequestHandler<DAL.Models.UserLoginResponse> requestHandler)
        {
            try
            {
                DAL.Models.UserLoginResponse response = await new DAL.Brokerage.LoginBroker().PerformUserRegistration(userRegistrationModel);
                // The Standard type makes StoreUserData keep the registration password and clear
                // the social token. Storing must finish before the success delegate runs, so
                // handlers already see the new active user.
                StoreUserData(Enum.LoginTypeDetail.Standard, response, userRegistrationModel, true);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (DAL.Base.RequestError err)
            {
                requestHandler.ExecuteErrorDelegate(err);
            }
        }

        /// <summary>
        /// Same flow as UserRegistration, but it returns the response instead of calling delegates.
        /// On RequestError it builds a response from the error code, the error message and an empty
        /// token with null details. For example, ErrorCode "409" yields code 409, and an empty or
        /// null ErrorCode yields 0.
        /// </summary>
        public static async Task<DAL.Models.UserLoginResponse> UserRegistrationMatrix2(UserRegistration userRegistrationModel)
        {
            try
            {
                DAL.Models.UserLoginResponse response = await new DAL.Brokerage.LoginBroker().PerformUserRegistration(userRegistrationModel);
                StoreUserData(Enum.LoginTypeDetail.Standard, response, userRegistrationModel, true);
                return response;
            }
            catch (DAL.Base.RequestError err)
            {
                if(!string.IsNullOrEmpty(err.ErrorCode))
                {
                    return new DAL.Models.UserLoginResponse(Int32.Parse(err.ErrorCode), err.Message, "", null, null);
                }
                return new DAL.Models.UserLoginResponse(0, err.Message, "", null, null);
            }
        }


        /// <summary>
        /// Registers a user without storing anything locally. The reply is wrapped into a
        /// SimpleLoginResponse together with a standard LoginRequest rebuilt from the registration
        /// user name and password (keepMeLoggedIn false), so the caller can carry on with a login.
        /// </summary>
        public static async void SimpleRegistration(UserRegistration userRegistrationModel, RequestHandler<SimpleLoginResponse> requestHandler)
        {
            try
            {
                DAL.Models.UserLoginResponse response = await new DAL.Brokerage.LoginBroker().PerformUserRegistration(userRegistrationModel);
                LoginRequest loginModel = new LoginRequest(LoginType.STANDARD, Enum.LoginTypeDetail.Standard, false, userRegistrationModel.UserName, userRegistrationModel.Password);
                // When UserLoginDetails is null, both the primary subscription and the details are
                // passed on as null.
                SimpleLoginResponse simpleLoginResponse = new SimpleLoginResponse(response.SecurityToken, loginModel, response?.UserLoginDetails?.PrimarySubscription, response?.UserLoginDetails);
                requestHandler.ExecuteSuccessDelegate(simpleLoginResponse);
            }
            catch (DAL.Base.RequestError err)
            {
                requestHandler.ExecuteErrorDelegate(err);
            }
        }

        /// <summary>
        /// Registers through a social provider and stores the user with the given login type
        /// detail. When a profile image URL is supplied, it uploads that image as the new user's
        /// photo before success is reported. A RequestError from either the registration or the
        /// photo update goes to the error delegate.
        /// </summary>
        public static async void UserRegistrationBySocialCommunity(Enum.LoginTypeDetail loginTypeDetail, UserRegistrationBySocialCommunity userRegistrationModel, string profileImageURL, RequestHandler<DAL.Models.UserLoginResponse> requestHandler, IProfilePhotoNativeHelper nativeHelper)
        {
            try
            {
                DAL.Models.UserLoginResponse response = await new DAL.Brokerage.LoginBroker().PerformUserRegistrationBySocialCommunity(userRegistrationModel);
                // For a non-Standard login type, StoreUserData saves the model's Password as the
                // social login token, not as a password.
                StoreUserData(loginTypeDetail, response, userRegistrationModel, true);
                if (!string.IsNullOrEmpty(profileImageURL))
                {
                    // Uses the user id returned by registration. The upload is awaited, so success
                    // is signalled only after it finishes.
                    await UserManager.UpdateProfilePhoto(response.UserLoginDetails._UserInfo.UserId, profileImageURL, nativeHelper);
                }
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (DAL.Base.RequestError err)
            {
                requestHandler.ExecuteErrorDelegate(err);
            }
        }

        /// <summary>
        /// Social counterpart of SimpleRegistration. Nothing is stored, and the LoginRequest
        /// carries only the social type and the login type detail, with keepMeLoggedIn false and no
        /// credentials.
        /// </summary>
        public static async void SimpleRegistrationSocial(Enum.LoginTypeDetail loginTypeDetail, UserRegistrationBySocialCommunity userRegistrationModel, RequestHandler<SimpleLoginResponse> requestHandler)
        {
            try
            {
                DAL.Models.UserLoginResponse response = await new DAL.Brokerage.LoginBroker().PerformUserRegistrationBySocialCommunity(userRegistrationModel);
                LoginRequest loginModel = new LoginRequest(LoginType.SOCIAL_COMMUNITY, loginTypeDetail, false);
                SimpleLoginResponse simpleLoginResponse = new SimpleLoginResponse(response.SecurityToken, loginModel, response?.UserLoginDetails?.PrimarySubscription, response?.UserLoginDetails);
                requestHandler.ExecuteSuccessDelegate(simpleLoginResponse);

            }
            catch (DAL.Base.RequestError err)
            {
                requestHandler.ExecuteErrorDelegate(err);
            }
        }


        /// <summary>
        /// Logs in without an MSISDN by passing an empty string. The other overload treats any
        /// blank value as "leave SC_HE_VALUE and its stored copy unchanged".
        /// </summary>
        public static async void Login(LoginRequest loginModel, RequestHandler<DAL.Models.LoginResponse> requestHandler, IProfilePhotoNativeHelper nativeHelper = null)
        {
            Login(loginModel, "", requestHandler, nativeHelper);
        }

        /// <summary>
        /// Full login: it sends the request, copies the response into a fresh User, replaces the
        /// stored user and related rows, refreshes globals, and then reports success. The order is
        /// fixed because later steps read what earlier ones wrote. For example, the primary number
        /// is chosen by the Msisdn already set on the user model, and ReloadActiveUser must follow
        /// the database save. Any exception other than RequestError escapes the async void method
        /// without reaching requestHandler.
        /// </summary>
        public static async void Login(LoginRequest loginModel, string msisdn, RequestHandler<DAL.Models.LoginResponse> requestHandler, IProfilePhotoNativeHelper nativeHelper = null)
        {
            try
            {
                string originalHEValue = Utils.Globals.NetworkHeader.SC_HE_VALUE;
                // A non-blank msisdn overrides SC_HE_VALUE for this request and is persisted under
                // SC_HE_STORAGE_VALUE.
                if (!string.IsNullOrWhiteSpace(msisdn))
                {
                    Utils.Globals.NetworkHeader.SC_HE_VALUE = msisdn;
                    Utils.GeneralUtils.AddToSecureStorage("SC_HE_STORAGE_VALUE", msisdn);
                }
                // The stored cipher record's ModifiedDate is sent to the server as
                // lastModifiedDate, and an empty string is sent when no record exists. The
                // response's uiFrp and lastModified are written back later by UpdateSQLData.
                var cipherInfo = Utils.GeneralUtils.FetchCipherDataFromDB();
                if(cipherInfo != null)
                {
                    loginModel.lastModifiedDate = cipherInfo.ModifiedDate;
                }
                else
                {
                    loginModel.lastModifiedDate = string.Empty;
                }
                DAL.Models.LoginResponse response = await new DAL.Brokerage.LoginBroker().Login(loginModel, "");
                Utils.Globals.IsTrackOrderBeloreLogin = false;
                // This and the following reads dereference userLoginDetails and _UserInfo
                // directly, so a successful response is expected to contain both.
                var userType = response.userLoginDetails._UserInfo.UserType;
                // The new security token becomes the SSO header value for every later request made
                // through the shared NetworkHeader.
                Utils.Globals.NetworkHeader.SC_SSO_TOKEN = response.securityToken;
                // Writes the msisdn header again after the request returns, so at this point it
                // holds the login msisdn whatever happened while the request was awaited.
                if (!string.IsNullOrWhiteSpace(msisdn))
                {
                    Utils.Globals.NetworkHeader.SC_HE_VALUE = msisdn;
                    Utils.GeneralUtils.AddToSecureStorage("SC_HE_STORAGE_VALUE", msisdn);
                }
                // A B2B digital user may arrive without profile details. A minimal profile is then
                // built from _UserInfo so the profile reads below have a target, with the
                // alternate number used as the profile MSISDN.
                if (userType == Enum.UserType.B_2_B_DIGITAL && response.profileDetails == null)
                {
                    response.profileDetails = new DAL.Models.UserProfileResponse();
                    response.profileDetails.FirstName = response.userLoginDetails?._UserInfo?.FirstName;
                    response.profileDetails.LastName = response.userLoginDetails?._UserInfo?.LastName;
                    response.profileDetails.Msisdn = response.userLoginDetails?._UserInfo?.AlternateNumber;
                }
                int userId = response.userLoginDetails._UserInfo.UserId;
                DAL.Models.UserLoginDetails userInfo = response.userLoginDetails;
                BL.Models.User newUserModel = new BL.Models.User(userId);
                newUserModel.SecurityToken = response.securityToken;
                // Falls back to the user name typed into the login request when the server returns
                // an empty one.
                newUserModel.UserName = string.IsNullOrEmpty(userInfo._UserInfo.UserName) ? loginModel.UserName : userInfo._UserInfo.UserName;
                // The primary subscription MSISDN is used when present, and the profile MSISDN
                // only when it is null. The same value is assigned again further down.
                newUserModel.Msisdn = response.userLoginDetails.PrimarySubscription.Msisdn ?? response?.profileDetails?.Msisdn;
                newUserModel.CivilId = userInfo.CivilId;
                newUserModel.IdTypeID = response.profileDetails != null ? response.profileDetails.IdTypeID : null;
                newUserModel.LoginTypeDetail = loginModel.localLoginType;
                newUserModel.Type = userInfo._UserInfo.UserType;
                newUserModel.LastLoggedInDate = userInfo._UserInfo.LastLoggedInDate;
                newUserModel.IsGuest = false;
                newUserModel.KeepMeLoggedIn = loginModel.keepMeLoggedIn;
                newUserModel.RegistrationStatus = userInfo.RegistrationStatus.ToString();
                newUserModel.DocumentExpired = response.profileDetails != null ? response.profileDetails.IdExpired : false;
                // A key sent by the server becomes the cipher key; otherwise the active user's
                // current key carries over to the new model.
                newUserModel.CipherKey = response.uiFrp != null ? response.uiFrp : UserManager.Instance.ActiveUser.CipherKey;
                newUserModel.CRN = userInfo.CivilId;
                // A Standard login keeps the typed password and clears the social token. Every
                // other login type stores an empty password and keeps the social community
                // security code as the token.
                if (loginModel.localLoginType == Enum.LoginTypeDetail.Standard)
                {
                    newUserModel.SetPassword(loginModel.Password);
                    newUserModel.SocialLoginToken = "";
                }
                else
                {
                    newUserModel.SetPassword("");
                    newUserModel.SocialLoginToken = loginModel.socialComminitySecurityCode;
                }
                // The profile email is preferred. The account email from _UserInfo is used only
                // when the profile email is null, so an empty profile email is kept.
                newUserModel.Email = response.profileDetails?.Email;
                if (newUserModel.Email == null)
                {
                    newUserModel.Email = response.userLoginDetails._UserInfo.EmailId;
                }
                newUserModel.Title = response.profileDetails?.Title;
                newUserModel.Msisdn = response.userLoginDetails.PrimarySubscription.Msisdn ?? response?.profileDetails?.Msisdn;
                newUserModel.FirstName = response.profileDetails?.FirstName;
                newUserModel.MiddleName = response.profileDetails?.SecondName;
                newUserModel.LastName = response.profileDetails?.LastName;
                newUserModel.EmployeeName = response.profileDetails?.EmployeeName;
                newUserModel.Language = Utils.Globals.ActiveLanguage;
                // The company name follows the active language: Arabic picks CompanyArabicName,
                // and every other language picks CompanyName.
                newUserModel.CompanyName = (newUserModel.Language == BL.Enum.Language.ARABIC) ? response.profileDetails?.CompanyArabicName : response.profileDetails?.CompanyName;
                newUserModel.CustomerId = response.profileDetails?.CustomerID;
                // From here on, profileDetails is read without null checks. It must therefore be
                // present, either from the server or from the B2B fallback above.
                newUserModel.DigitalCustomerId = response.profileDetails.DigitalCustomerID;
                newUserModel.idExpired = response.profileDetails.IdExpired;
                newUserModel.IdExpiryDate = response.profileDetails.IdExpiryDate;
                newUserModel.IdTypeID = response.profileDetails.IdTypeID;
                newUserModel.nationality = response.profileDetails.Nationality;
                newUserModel.nationalityId = response.profileDetails.NationalityId;
                newUserModel.LastMenuUpdateDate = response.sideMenuModifiedDate;
                newUserModel.BirthDate = response.profileDetails.Dob;
                newUserModel.isVIPCustomer = response.profileDetails.isVIPCustomer;
                newUserModel.IsEmailVerified = response.profileDetails.isEmailVerified;
                // The condition groups as (vatInfoStr and vatInfo1Str both non-empty) or
                // vatInfo2Str non-empty. For example, only vatInfoStr set gives false, while only
                // vatInfo2Str set gives true. The inner check then requires at least one of the
                // three texts to contain a '|'.
                if (!string.IsNullOrEmpty(response.vatInfoStr) && !string.IsNullOrEmpty(response.vatInfo1Str) || !string.IsNullOrEmpty(response.vatInfo2Str))
                {
                    if ((response.vatInfoStr ?? "").Contains("|") || (response.vatInfo1Str ?? "").Contains("|") || (response.vatInfo2Str ?? "").Contains("|"))
                    {
                        // Each text is split on '|', and English takes the first segment while any
                        // other language takes the last. For "A|B", English gets "A" and Arabic
                        // gets "B". A text without '|' yields itself for both, and a null text
                        // becomes "" because splitting "" gives one empty segment.
                        var vatPlusStr = (response.vatInfoStr ?? "").Split('|').ToList();
                        Utils.Globals.VAT_PLUS_TEXT = Utils.Globals.ActiveLanguage == BL.Enum.Language.ENGLISH ? vatPlusStr.FirstOrDefault() : vatPlusStr.LastOrDefault();

                        var vatwithoutPlusStr = (response.vatInfo2Str ?? "").Split('|').ToList();
                        Utils.Globals.VAT_WITHOUT_PLUS_TEXT = Utils.Globals.ActiveLanguage == BL.Enum.Language.ENGLISH ? vatwithoutPlusStr.FirstOrDefault() : vatwithoutPlusStr.LastOrDefault();

                        var inclVatStr = (response.vatInfo1Str ?? "").Split('|').ToList();
                        Utils.Globals.INCL_VAT_TEXT = Utils.Globals.ActiveLanguage == BL.Enum.Language.ENGLISH ? inclVatStr.FirstOrDefault() : inclVatStr.LastOrDefault();
                    }
                }

                // The flag is true when the primary subscription's service class id equals 19. It
                // also picks the default theme below.
                newUserModel.IsPrimarySubscriptionPrepaidShababiah = response.primarySubscriptionServiceClassId == 19;
                // Settings carry over only when the same user logs in again and the stored user is
                // not a fresh registration awaiting login, which StoreUserData flags. Otherwise
                // the user counts as a first access with dynamic content on and the default theme.
                if (UserManager.Instance.HasActiveUser && UserManager.Instance.ActiveUser.Id == newUserModel.Id && !UserManager.Instance.ActiveUser.IsRegistrationWithLoginToFollow)
                {
                    newUserModel.IsFirstAccess = UserManager.Instance.IsFirstAccess;
                    newUserModel.UsesThemeWithDynamicContent = !UserManager.Instance.ActiveUser.HasDisabledDynamicContent;
                    newUserModel.ThemeStyle = UserManager.Instance.ActiveUser.ThemeStyle;
                }
                else
                {
                    newUserModel.IsFirstAccess = true;
                    newUserModel.UsesThemeWithDynamicContent = true;
                    newUserModel.ThemeStyle = (newUserModel.IsPrimarySubscriptionPrepaidShababiah ? Selfcare.BL.App.ThemeStyle.ShababiahNeutral : Selfcare.BL.App.ThemeStyle.NoTheme);
                }
                // Cleared here so that the next login of this user keeps its settings through the
                // branch above.
                newUserModel.IsRegistrationWithLoginToFollow = false;
                // When the same user logs in again and already has a photo, the local photo is
                // kept. A server photo GUID below can still replace it through a download.
                if (UserManager.Instance.HasActiveUser)
                {
                    int userId1 = UserManager.Instance.ActiveUser.Id;
                    if (userId1.Equals(newUserModel.Id) && UserManager.Instance.ActiveUser.HasProfilePhoto)
                    {
                        newUserModel.ProfilePhotoURI = UserManager.Instance.ActiveUser.ProfilePhotoURI;
                        newUserModel.ProfilePhotoGUID = UserManager.Instance.ActiveUser.ProfilePhotoGUID;
                    }
                }
                // Runs before the user is saved and reloaded, so whatever DownloadUserPhoto sets
                // on newUserModel is saved with it.
                if (response.userLoginDetails != null && response.userLoginDetails.UserProfileImage != null && response.userLoginDetails.UserProfileImage.guid != null)
                    await UserManager.DownloadUserPhoto(newUserModel, response.userLoginDetails.UserProfileImage.guid, nativeHelper);

                // Each registered number is tied to the new user and reset to non-primary. At most
                // one is marked primary further down, namely the first whose MSISDN matches the
                // user's.
                var registeredNumbers = response.registeredNumbers;
                foreach (var number in registeredNumbers)
                {
                    number.UserId = newUserModel.Id;
                    number.IsPrimaryNumber = false;
                }

                // Stored Subscription rows are cleared before the primary subscription is saved,
                // which leaves it as the only stored subscription. It first takes isECUser and the
                // fiber access type from the registered number with the same MSISDN, if one
                // exists.
                Selfcare.BL.Models.Subscription primarySubscription = response.userLoginDetails.PrimarySubscription;
                if (primarySubscription != null)
                {
                    Selfcare.DAL.Base.DatabaseEntity<BL.Models.Subscription>.GetInstance(Selfcare.DAL.StorageManager.Instance.DBConnection).DeleteRecords();
                    primarySubscription.UserId = newUserModel.Id;
                    var primaryNumber = registeredNumbers.Where(x => x.Msisdn.Equals(primarySubscription.Msisdn)).FirstOrDefault();
                    if (primaryNumber != null)
                    {
                        primarySubscription.isECUser = primaryNumber.isECUser;
                        primarySubscription.FiberAccessType = primaryNumber.Accesstype;
                    }
                    Selfcare.DAL.Base.DatabaseEntity<BL.Models.Subscription>.GetInstance(Selfcare.DAL.StorageManager.Instance.DBConnection).Save(primarySubscription);
                    newUserModel.SetSubscription(primarySubscription);
                    // The digital-subscription header flag is true only for prepaid digital or
                    // postpaid digital subscriptions.
                    Selfcare.Utils.Globals.NetworkHeader.SC_IS_MATRIXX = primarySubscription.SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL || primarySubscription.SubscriptionType == Selfcare.BL.Enum.SubscriptionType.POSTPAID_DIGITAL;
                }
                // Matches on the MSISDN chosen for the user model, which may come from the profile
                // when the subscription has none. The match also supplies the loyalty-status and
                // location headers from its customer segment and country name.
                var primaryNumberOnly = registeredNumbers.FirstOrDefault(item => item.Msisdn == newUserModel.Msisdn);
                if (primaryNumberOnly != null)
                {
                    primaryNumberOnly.IsPrimaryNumber = true;
                    Selfcare.Utils.Globals.NetworkHeader.SC_IS_MATRIXX = primarySubscription.SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL || primarySubscription.SubscriptionType == Selfcare.BL.Enum.SubscriptionType.POSTPAID_DIGITAL;
                    Selfcare.Utils.Globals.NetworkHeader.SC_CLIENT_LOYALTY_STATUS = primaryNumberOnly.CustomerSegment;
                    Selfcare.Utils.Globals.NetworkHeader.SC_CLIENT_LOCATION = primaryNumberOnly.CountryName;
                }
                // Called before points are attached below. The number objects are the same
                // instances that receive PointsBalance and RedeemPoints afterwards.
                newUserModel.SetRegisteredPhoneNumbers(registeredNumbers);
                var eliteDetails = response.eliteDetails;
                // Missing elite details give UNDEFINED and an expiry of 0. A business user
                // reported as NOT_A_MEMBER is lifted to BLUE.
                newUserModel.EliteTier = eliteDetails?.eliteStatus ?? BL.Enum.SegmentationStatus.UNDEFINED;
                newUserModel.EliteTierExpirationDate = eliteDetails?.expiryDate ?? 0L;
                if (newUserModel.IsBusinessUser && newUserModel.EliteTier == Selfcare.BL.Enum.SegmentationStatus.NOT_A_MEMBER)
                    newUserModel.EliteTier = Selfcare.BL.Enum.SegmentationStatus.BLUE;


                // Stored PointsBalance rows are cleared, and each balance is attached to the first
                // registered number with the same account number. A null on either side counts as
                // "", so a balance without an account number lands on the first number without
                // one.
                var pointsBalances = response.pointsBalance;
                DatabaseEntity<DAL.Models.PointsBalance>.GetInstance(Selfcare.DAL.StorageManager.Instance.DBConnection).DeleteRecords();
                foreach (var pointsBalanceObject in pointsBalances)
                {
                    var targetNumber = registeredNumbers.Where(item => (item?.AccountNo ?? "").Equals(pointsBalanceObject?.AccountNumber ?? "")).FirstOrDefault();
                    if (targetNumber != null)
                        targetNumber.PointsBalance = pointsBalanceObject;
                }

                // Stored RedeemPoints rows are cleared. Each redemption is then matched by
                // PhoneNumber against a number's MSISDN, and entries with no match are not
                // attached.
                DatabaseEntity<DAL.Models.RedeemPoints>.GetInstance(Selfcare.DAL.StorageManager.Instance.DBConnection).DeleteRecords();
                foreach (var redeemPointsObject in response.redeemedPoints)
                {
                    var targetNumber = registeredNumbers.Where(item => item.Msisdn.Equals(redeemPointsObject.PhoneNumber)).FirstOrDefault();
                    if (targetNumber != null)
                        targetNumber.RedeemPoints = redeemPointsObject;
                }

                // Deleting before saving leaves a single User row. ReloadActiveUser then reads it
                // back, so anything set on newUserModel after the save does not reach the active
                // user.
                var dbEntity = Selfcare.DAL.Base.DatabaseEntity<BL.Models.User>.GetInstance(Selfcare.DAL.StorageManager.Instance.DBConnection);
                dbEntity.DeleteRecords();
                dbEntity.Save(newUserModel);

                Selfcare.BL.EntityManager.UserManager.Instance.ReloadActiveUser();

                // During onboarding, the onboarding manager is seeded from this response.
                // HasUserInfo is true only when the identity document is not expired.
                if (Selfcare.Utils.Globals.IsInTheOnboarding)
                {
                    Selfcare.PCL.CymevikCore.Managers.OnBoarding.OnBoardingDataManager.Instance.IsDocumentExpired = response.profileDetails != null ? response.profileDetails.IdExpired : false;
                    Selfcare.PCL.CymevikCore.Managers.OnBoarding.OnBoardingDataManager.Instance.HasUserInfo = !Selfcare.PCL.CymevikCore.Managers.OnBoarding.OnBoardingDataManager.Instance.IsDocumentExpired;
                    // In FullName, a missing first or last name becomes an empty part on its side
                    // of the separator.
                    Selfcare.PCL.CymevikCore.Managers.OnBoarding.OnBoardingDataManager.Instance.UserInformation =
                        new Selfcare.PCL.CymevikData.PersonalInformation()
                        {
                            UserId = response.userLoginDetails._UserInfo.UserId,
                            Email = response.profileDetails?.Email,
                            MobileNumber = response.profileDetails?.Msisdn,
                            Address = new Selfcare.PCL.CymevikData.Address() { FullName = response.profileDetails?.FirstName + Selfcare.PCL.PclConstants.WHITE_SPACE + response.profileDetails?.LastName, CityName = response.profileDetails?.City, HouseNr = response.profileDetails?.HouseNumber, ContactNumber = response.profileDetails?.Msisdn },
                            IdentificationDocument = new Selfcare.PCL.CymevikData.IdentificationDocument() { DocumentId = response.userLoginDetails.CivilId, DocumentTypeId = response.profileDetails?.IdTypeID?.ToString() }
                        };
                    // Mobile number and email are then overwritten from the primary subscription
                    // and the account record, replacing the profile values set just above. The
                    // digital user information receives the same two values.
                    Selfcare.PCL.CymevikCore.Managers.OnBoarding.OnBoardingDataManager.Instance.UserInformation.MobileNumber = response.userLoginDetails.PrimarySubscription.Msisdn;
                    Selfcare.PCL.CymevikCore.Managers.OnBoarding.OnBoardingDataManager.Instance.UserInformation.Email = response.userLoginDetails._UserInfo.EmailId;
                    Selfcare.PCL.CymevikCore.Managers.OnBoarding.OnBoardingDataManager.Instance.DigitalUserInformation.Email = response.userLoginDetails._UserInfo.EmailId;
                    Selfcare.PCL.CymevikCore.Managers.OnBoarding.OnBoardingDataManager.Instance.DigitalUserInformation.MobileNumber = response.userLoginDetails.PrimarySubscription.Msisdn;
                }
                // Not awaited: UpdateSQLData is async void, so it runs only up to its first await
                // and completes later, possibly after success has been reported.
                UpdateSQLData(response);

                // Mirrors the saved user into the user-properties cache. Gender code 1 maps to
                // "M", and any other value, including 0, maps to "F".
                Selfcare.PCL.CymevikData.CleverTapUserProperties updateCache = new Selfcare.PCL.CymevikData.CleverTapUserProperties();
                updateCache.customerID = newUserModel.CustomerId;
                updateCache.dob = response.profileDetails.Dob;
                updateCache.emailId = newUserModel.Email;
                updateCache.genderID = response.profileDetails.GenderID == 1 ? "M" : "F";
                updateCache.idExpired = newUserModel.idExpired;
                updateCache.idExpiryDate = newUserModel.IdExpiryDate;
                updateCache.registrationStatus = newUserModel.RegistrationStatus;
                updateCache.userName = newUserModel.UserName;
                updateCache.userType = newUserModel.Type.ToString();
                updateCache.isVIPCustomer = newUserModel.isVIPCustomer;
                updateCache.IsEmailVerified = newUserModel.IsEmailVerified;
                Selfcare.PCL.CleverTapUserPropertiesSingleton.Instance().SetCleverTapUserProperties(updateCache);


                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (DAL.Base.RequestError err)
            {
                // Applies only to errors from the data login endpoint. For 403 and 409, a
                // quick-login failure's message is parsed as a GUID and kept in UserManager.UUID
                // and under "Guid" in secure storage. A 403 also deletes the stored home data for
                // its MSISDN.
                if (err.ErrorCode == "403" || err.ErrorCode == "409")
                {

                    if (err.Url == "user/account/loginWithDataNew")
                    {
                        if (err.ErrorType == RequestErrorTypeEnum.QUICKLOGIN_FAILURE)
                        {
                            UserManager.UUID = Guid.Parse(err.Message);
                            Utils.GeneralUtils.AddToSecureStorage("Guid", UserManager.UUID.ToString());
                        }
                        if (err.ErrorCode == "403")
                        {
                            var homeDBstore = Utils.GeneralUtils.FetchDataFromDB();
                            if (homeDBstore != null)
                            {
                                Selfcare.Utils.GeneralUtils.DeleteDataFromDB(homeDBstore.Msisdn);
                            }
                        }
                    }

                }

                // A 412 from the same endpoint ends the quick-login state: stored home data is
                // deleted, IsFromInvalidQuickLogin is raised and the active user is removed. Every
                // RequestError, handled above or not, is then passed to the error delegate.
                if (err.ErrorCode == "412")
                {
                    if (err.Url == "user/account/loginWithDataNew")
                    {
                        var homeDBstore = Utils.GeneralUtils.FetchDataFromDB();
                        if (homeDBstore != null)
                        {
                            Selfcare.Utils.GeneralUtils.DeleteDataFromDB(homeDBstore.Msisdn);
                        }

                        Selfcare.Utils.Globals.IsFromInvalidQuickLogin = true;
                        UserManager.Instance.RemoveActiveUser();
                    }
                }

                requestHandler.ExecuteErrorDelegate(err);
            }
        }

        /// <summary>
        /// Login variant that returns a bool response instead of calling delegates. It hands B2B
        /// digital details to the B2B login manager from the IoC container. It sends
        /// lastModifiedDate only when a user is active and cipher info exists, and it stores
        /// nothing when loginSuccessful is false. It handles 302 like 403 and 409, and it sets the
        /// digital header flag for prepaid digital only.
        /// </summary>
        public static async Task<PCL.CymevikData.Matrixx20.Models.ResponseModels.Matrixx20Response<bool>> Matrixx20Login(LoginRequest loginModel, string msisdn = "")
        {
            PCL.CymevikData.Matrixx20.Models.ResponseModels.Matrixx20Response<bool> response = new PCL.CymevikData.Matrixx20.Models.ResponseModels.Matrixx20Response<bool>();
            try
            {
                string originalHEValue = Utils.Globals.NetworkHeader.SC_HE_VALUE;
                if (!string.IsNullOrWhiteSpace(msisdn))
                {
                    Utils.Globals.NetworkHeader.SC_HE_VALUE = msisdn;
                    Utils.GeneralUtils.AddToSecureStorage("SC_HE_STORAGE_VALUE", msisdn);
                }

                var cipherInfo = Utils.GeneralUtils.FetchCipherDataFromDB();

                if (UserManager.Instance.HasActiveUser && cipherInfo != null)
                {
                    loginModel.lastModifiedDate = cipherInfo.ModifiedDate;
                }
                else
                {
                    loginModel.lastModifiedDate = string.Empty;
                }

                DAL.Models.LoginResponse loginResponse = await new DAL.Brokerage.LoginBroker().Login(loginModel, "");
                // When loginSuccessful is false, the else branch returns false without touching
                // local state.
                if (loginResponse.loginSuccessful)
                {
                    var userType = loginResponse.userLoginDetails._UserInfo.UserType;
                    // Resolved on every successful login but filled only for B2B digital users.
                    var b2bService = GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.GetInstance<PCL.B2B.UI.IB2BLoginManager>();
                    if (userType == Enum.UserType.B_2_B_DIGITAL)
                    {
                        b2bService.CreatedUserDetails = loginResponse.userLoginDetails;
                        b2bService.DigitalStatus = loginResponse.digitalStatus;
                    }

                    if (userType == Enum.UserType.B_2_B_DIGITAL && loginResponse.profileDetails == null)
                    {
                        loginResponse.profileDetails = new DAL.Models.UserProfileResponse();
                        loginResponse.profileDetails.FirstName = loginResponse.userLoginDetails?._UserInfo?.FirstName;
                        loginResponse.profileDetails.LastName = loginResponse.userLoginDetails?._UserInfo?.LastName;
                        loginResponse.profileDetails.Msisdn = loginResponse.userLoginDetails?._UserInfo?.AlternateNumber;
                        // Unlike Login, the primary subscription MSISDN is also replaced by the
                        // alternate number, so newUserModel.Msisdn below picks it up.
                        loginResponse.userLoginDetails.PrimarySubscription.Msisdn = loginResponse.userLoginDetails?._UserInfo?.AlternateNumber;
                    }
                    Utils.Globals.NetworkHeader.SC_SSO_TOKEN = loginResponse.securityToken;
                    if (!string.IsNullOrWhiteSpace(msisdn))
                    {
                        Utils.Globals.NetworkHeader.SC_HE_VALUE = msisdn;
                        Utils.GeneralUtils.AddToSecureStorage("SC_HE_STORAGE_VALUE", msisdn);
                    }

                    int userId = loginResponse.userLoginDetails._UserInfo.UserId;
                    DAL.Models.UserLoginDetails userInfo = loginResponse.userLoginDetails;
                    BL.Models.User newUserModel = new BL.Models.User(userId);
                    newUserModel.SecurityToken = loginResponse.securityToken;
                    newUserModel.UserName = string.IsNullOrEmpty(userInfo._UserInfo.UserName) ? loginModel.UserName : userInfo._UserInfo.UserName;
                    // No profile fallback here: the MSISDN comes from the primary subscription
                    // only.
                    newUserModel.Msisdn = loginResponse.userLoginDetails.PrimarySubscription.Msisdn;
                    newUserModel.CivilId = userInfo.CivilId;
                    newUserModel.IdTypeID = loginResponse.profileDetails != null ? loginResponse.profileDetails.IdTypeID : null;
                    newUserModel.LoginTypeDetail = loginModel.localLoginType;
                    newUserModel.Type = userInfo._UserInfo.UserType;
                    newUserModel.LastLoggedInDate = userInfo._UserInfo.LastLoggedInDate;
                    newUserModel.IsGuest = false;
                    newUserModel.KeepMeLoggedIn = loginModel.keepMeLoggedIn;
                    newUserModel.RegistrationStatus = userInfo.RegistrationStatus.ToString();
                    // profileDetails is read without null checks from here on, so it must come
                    // from the server or from the B2B fallback above.
                    newUserModel.idExpired = loginResponse.profileDetails.IdExpired;
                    newUserModel.IdExpiryDate = loginResponse.profileDetails.IdExpiryDate;
                    newUserModel.IdTypeID = loginResponse.profileDetails.IdTypeID;
                    newUserModel.nationality = loginResponse.profileDetails.Nationality;
                    newUserModel.nationalityId = loginResponse.profileDetails.NationalityId;
                    newUserModel.LastMenuUpdateDate = loginResponse.sideMenuModifiedDate;
                    newUserModel.CustomerId = loginResponse.profileDetails?.CustomerID;
                    newUserModel.DigitalCustomerId = loginResponse.profileDetails.DigitalCustomerID;
                    newUserModel.BirthDate = loginResponse.profileDetails.Dob;
                    newUserModel.isVIPCustomer = loginResponse.profileDetails.isVIPCustomer;
                    newUserModel.IsEmailVerified = loginResponse.profileDetails != null ? loginResponse.profileDetails.isEmailVerified : false;
                    // Same VAT label parsing as in Login: (vatInfoStr and vatInfo1Str) or
                    // vatInfo2Str, then at least one '|', then the first segment for English and
                    // the last for other languages.
                    if (!string.IsNullOrEmpty(loginResponse.vatInfoStr) && !string.IsNullOrEmpty(loginResponse.vatInfo1Str) || !string.IsNullOrEmpty(loginResponse.vatInfo2Str))
                    {
                        if ((loginResponse.vatInfoStr ?? "").Contains("|") || (loginResponse.vatInfo1Str ?? "").Contains("|") || (loginResponse.vatInfo2Str ?? "").Contains("|"))
                        {
                            var vatPlusStr = (loginResponse.vatInfoStr ?? "").Split('|').ToList();
                            Utils.Globals.VAT_PLUS_TEXT = Utils.Globals.ActiveLanguage == BL.Enum.Language.ENGLISH ? vatPlusStr.FirstOrDefault() : vatPlusStr.LastOrDefault();

                            var vatwithoutPlusStr = (loginResponse.vatInfo2Str ?? "").Split('|').ToList();
                            Utils.Globals.VAT_WITHOUT_PLUS_TEXT = Utils.Globals.ActiveLanguage == BL.Enum.Language.ENGLISH ? vatwithoutPlusStr.FirstOrDefault() : vatwithoutPlusStr.LastOrDefault();

                            var inclVatStr = (loginResponse.vatInfo1Str ?? "").Split('|').ToList();
                            Utils.Globals.INCL_VAT_TEXT = Utils.Globals.ActiveLanguage == BL.Enum.Language.ENGLISH ? inclVatStr.FirstOrDefault() : inclVatStr.LastOrDefault();
                        }
                    }
                    newUserModel.CRN = userInfo.CivilId;
                    // Same rule as in Login: the typed password for Standard logins, otherwise an
                    // empty password and the social security code as the token.
                    if (loginModel.localLoginType == Enum.LoginTypeDetail.Standard)
                    {
                        newUserModel.SetPassword(loginModel.Password);
                        newUserModel.SocialLoginToken = "";
                    }
                    else
                    {
                        newUserModel.SetPassword("");
                        newUserModel.SocialLoginToken = loginModel.socialComminitySecurityCode;
                    }
                    var registeredNumbers = loginResponse.registeredNumbers;
                    foreach (var number in registeredNumbers)
                    {
                        number.UserId = newUserModel.Id;
                        number.IsPrimaryNumber = false;
                    }

                    Selfcare.BL.Models.Subscription primarySubscription = loginResponse.userLoginDetails.PrimarySubscription;
                    if (primarySubscription != null)
                    {
                        Selfcare.DAL.Base.DatabaseEntity<BL.Models.Subscription>.GetInstance(Selfcare.DAL.StorageManager.Instance.DBConnection).DeleteRecords();
                        primarySubscription.UserId = newUserModel.Id;
                        var primaryNumber = registeredNumbers.Where(x => x.Msisdn.Equals(primarySubscription.Msisdn)).FirstOrDefault();
                        if (primaryNumber != null)
                        {
                            primarySubscription.isECUser = primaryNumber.isECUser;
                            primarySubscription.FiberAccessType = primaryNumber.Accesstype;
                        }
                        Selfcare.DAL.Base.DatabaseEntity<BL.Models.Subscription>.GetInstance(Selfcare.DAL.StorageManager.Instance.DBConnection).Save(primarySubscription);
                        newUserModel.SetSubscription(primarySubscription);
                        // Only prepaid digital sets the digital header flag here, so postpaid
                        // digital leaves it false.
                        Selfcare.Utils.Globals.NetworkHeader.SC_IS_MATRIXX = primarySubscription.SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL;
                    }
                    // Profile email is preferred, and the account email is used when it is null.
                    newUserModel.Email = loginResponse.profileDetails.Email;
                    if (newUserModel.Email == null)
                    {
                        newUserModel.Email = loginResponse.userLoginDetails._UserInfo.EmailId;
                    }
                    newUserModel.Title = loginResponse.profileDetails?.Title;
                    // First and last name fall back to _UserInfo when there is no profile.
                    newUserModel.FirstName = loginResponse.profileDetails != null ? loginResponse.profileDetails.FirstName : loginResponse.userLoginDetails?._UserInfo?.FirstName;
                    newUserModel.MiddleName = loginResponse.profileDetails?.SecondName;
                    newUserModel.LastName = loginResponse.profileDetails != null ? loginResponse.profileDetails.LastName : loginResponse.userLoginDetails?._UserInfo?.LastName;
                    newUserModel.EmployeeName = loginResponse.profileDetails?.EmployeeName;
                    newUserModel.Language = Utils.Globals.ActiveLanguage;
                    newUserModel.CompanyName = (newUserModel.Language == BL.Enum.Language.ARABIC) ? loginResponse.profileDetails?.CompanyArabicName : loginResponse.profileDetails?.CompanyName;
                    newUserModel.DocumentExpired = loginResponse.profileDetails != null ? loginResponse.profileDetails.IdExpired : false;
                    newUserModel.IsPrimarySubscriptionPrepaidShababiah = loginResponse.primarySubscriptionServiceClassId == 19;
                    // Same carry-over rule as in Login: settings survive only for the same active
                    // user when it is not a registration awaiting login.
                    if (UserManager.Instance.HasActiveUser && UserManager.Instance.ActiveUser.Id == newUserModel.Id && !UserManager.Instance.ActiveUser.IsRegistrationWithLoginToFollow)
                    {
                        newUserModel.IsFirstAccess = UserManager.Instance.IsFirstAccess;
                        newUserModel.UsesThemeWithDynamicContent = !UserManager.Instance.ActiveUser.HasDisabledDynamicContent;
                        newUserModel.ThemeStyle = UserManager.Instance.ActiveUser.ThemeStyle;
                    }
                    else
                    {
                        newUserModel.IsFirstAccess = true;
                        newUserModel.UsesThemeWithDynamicContent = true;
                        newUserModel.ThemeStyle = (newUserModel.IsPrimarySubscriptionPrepaidShababiah ? Selfcare.BL.App.ThemeStyle.ShababiahNeutral : Selfcare.BL.App.ThemeStyle.NoTheme);
                    }
                    newUserModel.IsRegistrationWithLoginToFollow = false;
                    if (UserManager.Instance.HasActiveUser)
                    {
                        if (UserManager.Instance.ActiveUser.Id.Equals(newUserModel.Id) && UserManager.Instance.ActiveUser.HasProfilePhoto)
                        {
                            newUserModel.ProfilePhotoURI = UserManager.Instance.ActiveUser.ProfilePhotoURI;
                            newUserModel.ProfilePhotoGUID = UserManager.Instance.ActiveUser.ProfilePhotoGUID;
                        }
                    }

                    // The user-properties cache is filled before the registered numbers and points
                    // are attached.
                    Selfcare.PCL.CymevikData.CleverTapUserProperties updateCache = new Selfcare.PCL.CymevikData.CleverTapUserProperties();
                    updateCache.customerID = newUserModel.CustomerId;
                    updateCache.dob = loginResponse.profileDetails.Dob;
                    updateCache.emailId = newUserModel.Email;
                    updateCache.genderID = loginResponse.profileDetails.GenderID == 1 ? "M" : "F";
                    updateCache.idExpired = newUserModel.idExpired;
                    updateCache.idExpiryDate = newUserModel.IdExpiryDate;
                    updateCache.registrationStatus = newUserModel.RegistrationStatus;
                    updateCache.userName = newUserModel.UserName;
                    updateCache.userType = newUserModel.Type.ToString();
                    updateCache.isVIPCustomer = newUserModel.isVIPCustomer;
                    updateCache.IsEmailVerified = newUserModel.IsEmailVerified;
                    Selfcare.PCL.CleverTapUserPropertiesSingleton.Instance().SetCleverTapUserProperties(updateCache);


                    // The primary number is marked and the headers are set after the cache update
                    // above, with the same MSISDN match as in Login.
                    var primaryNumberOnly = registeredNumbers.FirstOrDefault(item => item.Msisdn == newUserModel.Msisdn);
                    if (primaryNumberOnly != null)
                    {
                        primaryNumberOnly.IsPrimaryNumber = true;
                        Selfcare.Utils.Globals.NetworkHeader.SC_IS_MATRIXX = primarySubscription.SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL;
                        Selfcare.Utils.Globals.NetworkHeader.SC_CLIENT_LOYALTY_STATUS = primaryNumberOnly.CustomerSegment;
                        Selfcare.Utils.Globals.NetworkHeader.SC_CLIENT_LOCATION = primaryNumberOnly.CountryName;
                    }
                    newUserModel.SetRegisteredPhoneNumbers(registeredNumbers);
                    var eliteDetails = loginResponse.eliteDetails;
                    // Missing elite details give UNDEFINED and 0, and a business user reported as
                    // NOT_A_MEMBER becomes BLUE.
                    newUserModel.EliteTier = eliteDetails?.eliteStatus ?? BL.Enum.SegmentationStatus.UNDEFINED;
                    newUserModel.EliteTierExpirationDate = eliteDetails?.expiryDate ?? 0L;
                    if (newUserModel.IsBusinessUser && newUserModel.EliteTier == Selfcare.BL.Enum.SegmentationStatus.NOT_A_MEMBER)
                        newUserModel.EliteTier = Selfcare.BL.Enum.SegmentationStatus.BLUE;


                    var pointsBalances = loginResponse.pointsBalance;
                    DatabaseEntity<DAL.Models.PointsBalance>.GetInstance(Selfcare.DAL.StorageManager.Instance.DBConnection).DeleteRecords();
                    foreach (var pointsBalanceObject in pointsBalances)
                    {
                        // As in Login, AccountNo and AccountNumber are compared with null treated
                        // as "".
                        var targetNumber = registeredNumbers.Where(item => (item?.AccountNo ?? "").Equals(pointsBalanceObject?.AccountNumber ?? "")).FirstOrDefault();
                        if (targetNumber != null)
                            targetNumber.PointsBalance = pointsBalanceObject;
                    }

                    // Redemptions are matched by PhoneNumber against MSISDN after the stored rows
                    // are cleared, and unmatched ones are not attached.
                    DatabaseEntity<DAL.Models.RedeemPoints>.GetInstance(Selfcare.DAL.StorageManager.Instance.DBConnection).DeleteRecords();
                    foreach (var redeemPointsObject in loginResponse.redeemedPoints)
                    {
                        var targetNumber = registeredNumbers.Where(item => item.Msisdn.Equals(redeemPointsObject.PhoneNumber)).FirstOrDefault();
                        if (targetNumber != null)
                            targetNumber.RedeemPoints = redeemPointsObject;
                    }

                    // Single-row replace followed by a reload, as in Login, so the active user
                    // reflects everything set above.
                    var dbEntity = Selfcare.DAL.Base.DatabaseEntity<BL.Models.User>.GetInstance(Selfcare.DAL.StorageManager.Instance.DBConnection);
                    dbEntity.DeleteRecords();
                    dbEntity.Save(newUserModel);

                    Selfcare.BL.EntityManager.UserManager.Instance.ReloadActiveUser();

                    // Unlike Login, this sets neither HasUserInfo nor the digital user
                    // information, and it keeps the profile MSISDN and email in UserInformation.
                    if (Selfcare.Utils.Globals.IsInTheOnboarding)
                    {
                        Selfcare.PCL.CymevikCore.Managers.OnBoarding.OnBoardingDataManager.Instance.IsDocumentExpired = loginResponse.profileDetails != null ? loginResponse.profileDetails.IdExpired : false;
                        Selfcare.PCL.CymevikCore.Managers.OnBoarding.OnBoardingDataManager.Instance.UserInformation =
                            new Selfcare.PCL.CymevikData.PersonalInformation()
                            {
                                UserId = loginResponse.userLoginDetails._UserInfo.UserId,
                                Email = loginResponse.profileDetails?.Email,
                                MobileNumber = loginResponse.profileDetails?.Msisdn,
                                Address = new Selfcare.PCL.CymevikData.Address() { FullName = loginResponse.profileDetails?.FirstName + Selfcare.PCL.PclConstants.WHITE_SPACE + loginResponse.profileDetails?.LastName, CityName = loginResponse.profileDetails?.City, HouseNr = loginResponse.profileDetails?.HouseNumber, ContactNumber = loginResponse.profileDetails?.Msisdn },
                                IdentificationDocument = new Selfcare.PCL.CymevikData.IdentificationDocument() { DocumentId = loginResponse.userLoginDetails.CivilId, DocumentTypeId = loginResponse.profileDetails?.IdTypeID?.ToString() }
                            };
                    }

                    // The key update starts without being awaited, as in Login, before true is
                    // returned.
                    UpdateSQLData(loginResponse);
                    return response.SetSuccess(loginResponse.loginSuccessful);
                }
                else
                {
                    return response.SetSuccess(loginResponse.loginSuccessful);
                }
            }
            catch (DAL.Base.RequestError err)
            {
                // 302 joins 403 and 409 here. The quick-login GUID and the home-data cleanup on
                // 403 follow the same rules as in Login.
                if ((err as Selfcare.DAL.Base.RequestError).ErrorCode == "302" || (err as Selfcare.DAL.Base.RequestError).ErrorCode == "403" || (err as Selfcare.DAL.Base.RequestError).ErrorCode == "409")
                {

                    if ((err as Selfcare.DAL.Base.RequestError).Url == "user/account/loginWithDataNew")
                    {
                        DAL.Base.RequestError credentialsError = (err as Selfcare.DAL.Base.RequestError);
                        if (credentialsError.ErrorType == RequestErrorTypeEnum.QUICKLOGIN_FAILURE)
                        {
                            UserManager.UUID = Guid.Parse(credentialsError.Message);
                            Utils.GeneralUtils.AddToSecureStorage("Guid", UserManager.UUID.ToString());
                        }
                        if ((err as Selfcare.DAL.Base.RequestError).ErrorCode == "403")
                        {
                            var homeDBstore = Utils.GeneralUtils.FetchDataFromDB();
                            if (homeDBstore != null)
                            {
                                Selfcare.Utils.GeneralUtils.DeleteDataFromDB(homeDBstore.Msisdn);
                            }
                        }
                    }

                }


                // A 412 from the data login endpoint clears home data, marks the quick login as
                // invalid and removes the active user.
                if ((err as Selfcare.DAL.Base.RequestError).ErrorCode == "412")
                {
                    if ((err as Selfcare.DAL.Base.RequestError).Url == "user/account/loginWithDataNew")
                    {
                        var homeDBstore = Utils.GeneralUtils.FetchDataFromDB();
                        if (homeDBstore != null)
                        {
                            Selfcare.Utils.GeneralUtils.DeleteDataFromDB(homeDBstore.Msisdn);
                        }

                        Selfcare.Utils.Globals.IsFromInvalidQuickLogin = true;
                        UserManager.Instance.RemoveActiveUser();
                    }
                }

                // The error is wrapped into the response instead of being thrown, so callers check
                // the response rather than catch.
                return response.SetError((err as Selfcare.DAL.Base.RequestError));
            }
        }

        /// <summary>
        /// Simple login without an MSISDN override.
        /// </summary>
        public static async void SimpleLogin(LoginRequest loginModel, RequestHandler<SimpleLoginResponse> requestHandler)
        {
            SimpleLogin("", loginModel, requestHandler);
        }

        /// <summary>
        /// Login that stores no user and returns only a SimpleLoginResponse built from the token,
        /// the request and the reply. A non-blank msisdn goes into SC_HE_VALUE and secure storage
        /// for the request, and the value captured beforehand is written back once the broker
        /// returns.
        /// </summary>
        public static async void SimpleLogin(string msisdn, LoginRequest loginModel, RequestHandler<SimpleLoginResponse> requestHandler)
        {
            try
            {
                string originalHEValue = Utils.Globals.NetworkHeader.SC_HE_VALUE;
                if (!string.IsNullOrWhiteSpace(msisdn))
                {
                    Utils.Globals.NetworkHeader.SC_HE_VALUE = msisdn;
                    Utils.GeneralUtils.AddToSecureStorage("SC_HE_STORAGE_VALUE", msisdn);
                }
                DAL.Models.UserLoginResponse response = await new DAL.Brokerage.LoginBroker().SimpleLogin(loginModel);
                if (!string.IsNullOrWhiteSpace(msisdn))
                {
                    Utils.Globals.NetworkHeader.SC_HE_VALUE = originalHEValue;
                    Utils.GeneralUtils.AddToSecureStorage("SC_HE_STORAGE_VALUE", originalHEValue);
                }
                SimpleLoginResponse simpleLoginResponse = new SimpleLoginResponse(response.SecurityToken, loginModel, response?.UserLoginDetails?.PrimarySubscription, response?.UserLoginDetails);
                requestHandler.ExecuteSuccessDelegate(simpleLoginResponse);
            }
            catch (DAL.Base.RequestError err)
            {
                requestHandler.ExecuteErrorDelegate(err);
            }
        }

        /// <summary>
        /// Stores a newly registered user. It sets both the access and SSO header tokens to the
        /// security token, replaces the stored subscription and user rows with the registration
        /// data, and reloads the active user, which it returns. Flagging
        /// IsRegistrationWithLoginToFollow makes the next Login treat this user as a first access
        /// with default theme.
        /// </summary>
        private static User StoreUserData(Enum.LoginTypeDetail loginTypeDetail, DAL.Models.UserLoginResponse loggedUser, Models.Utils.IUserRegistrationModel registrationModel, bool keepMeLoggedIn)
        {
            Utils.Globals.NetworkHeader.SC_ACCESS_TOKEN = loggedUser.SecurityToken;
            Utils.Globals.NetworkHeader.SC_SSO_TOKEN = loggedUser.SecurityToken;
            int userId = loggedUser.UserLoginDetails._UserInfo.UserId;
            DAL.Models.UserLoginDetails userInfo = loggedUser.UserLoginDetails;
            BL.Models.User newUserModel = new BL.Models.User(userId);
            newUserModel.SecurityToken = loggedUser.SecurityToken;
            // Uses the registration user name when the server returns an empty one.
            newUserModel.UserName = string.IsNullOrEmpty(userInfo._UserInfo.UserName) ? registrationModel.UserName : userInfo._UserInfo.UserName;
            newUserModel.Msisdn = loggedUser.UserLoginDetails.PrimarySubscription.Msisdn;
            newUserModel.CivilId = userInfo.CivilId;
            newUserModel.LoginTypeDetail = loginTypeDetail;
            newUserModel.Type = userInfo._UserInfo.UserType;
            newUserModel.LastLoggedInDate = userInfo._UserInfo.LastLoggedInDate;
            newUserModel.IsGuest = false;
            newUserModel.KeepMeLoggedIn = keepMeLoggedIn;
            newUserModel.RegistrationStatus = userInfo.RegistrationStatus.ToString();
            if (loginTypeDetail == Enum.LoginTypeDetail.Standard)
            {
                newUserModel.SetPassword(registrationModel.Password);
                newUserModel.SocialLoginToken = "";
            }
            else
            {
                newUserModel.SetPassword("");
                // For social types, the registration model's Password field carries the social
                // token.
                newUserModel.SocialLoginToken = registrationModel.Password;
            }
            // As in Login, clearing the Subscription rows first leaves the primary subscription as
            // the only stored one. Unlike Login, no registered numbers are consulted.
            Subscription primarySubscription = loggedUser.UserLoginDetails.PrimarySubscription;
            if (primarySubscription != null)
            {
                Selfcare.DAL.Base.DatabaseEntity<BL.Models.Subscription>.GetInstance(Selfcare.DAL.StorageManager.Instance.DBConnection).DeleteRecords();
                primarySubscription.UserId = newUserModel.Id;
                Selfcare.DAL.Base.DatabaseEntity<BL.Models.Subscription>.GetInstance(Selfcare.DAL.StorageManager.Instance.DBConnection).Save(primarySubscription);
                newUserModel.SetSubscription(primarySubscription);
            }
            newUserModel.IsRegistrationWithLoginToFollow = true;
            // Deleting before saving keeps a single User row, and the reload that follows makes it
            // the active user.
            var dbEntity = Selfcare.DAL.Base.DatabaseEntity<BL.Models.User>.GetInstance(Selfcare.DAL.StorageManager.Instance.DBConnection);
            dbEntity.DeleteRecords();
            dbEntity.Save(newUserModel);
            UserManager.Instance.ReloadActiveUser();
            return UserManager.Instance.ActiveUser;
        }

        /// <summary>
        /// Forwards the reset request. The broker's result or RequestError goes straight to the
        /// handler, and no local state changes.
        /// </summary>
        public static async void ForgotPassword(ResetPassword credentialsForgotPassword, RequestHandler<DAL.Models.ResetPasswordResponse> requestHandler)
        {
            try
            {
                DAL.Models.ResetPasswordResponse result = await new DAL.Brokerage.LoginBroker().PerformForgotPassword(credentialsForgotPassword);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (DAL.Base.RequestError err)
            {
                requestHandler.ExecuteErrorDelegate(err);
            }
        }

        /// <summary>
        /// Passes the forgot-username result or RequestError straight to the handler.
        /// </summary>
        public static async void ForgotUsername(ForgotUsername forgotUsernameModel, RequestHandler<DAL.Models.ForgotUsernameResponse> requestHandler)
        {
            try
            {
                DAL.Models.ForgotUsernameResponse result = await new DAL.Brokerage.LoginBroker().PerformForgotUsername(forgotUsernameModel);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (DAL.Base.RequestError err)
            {
                requestHandler.ExecuteErrorDelegate(err);
            }
        }

        /// <summary>
        /// Checks credentials on the server only; the result goes to the handler and nothing is
        /// stored.
        /// </summary>
        public static async void VerifyUsernameAndPassword(VerifyUserNameAndPassword verifyUsernameAndPasswordModel, RequestHandler<DAL.Models.VerifyUserNameAndPasswordResponse> requestHandler)
        {
            try
            {
                DAL.Models.VerifyUserNameAndPasswordResponse result = await new DAL.Brokerage.LoginBroker().PerformVerifyUsernameAndPassword(verifyUsernameAndPasswordModel);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (DAL.Base.RequestError err)
            {
                requestHandler.ExecuteErrorDelegate(err);
            }
        }

        /// <summary>
        /// The broker's bool result goes to the success delegate, and only a RequestError reaches
        /// the error delegate.
        /// </summary>
        public static async void ChangePassword(ChangePassword credentialsChangePassword, RequestHandler<bool> requestHandler)
        {
            try
            {
                bool result = await new DAL.Brokerage.LoginBroker().PerformChangePassword(credentialsChangePassword);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (DAL.Base.RequestError err)
            {
                requestHandler.ExecuteErrorDelegate(err);
            }
        }

        /// <summary>
        /// Reports the server's bool verdict on the secret code through the handler.
        /// </summary>
        public static async void VerifySecretCode(VerifySecretCode verifySecretCodeModel, RequestHandler<bool> requestHandler)
        {
            try
            {
                bool result = await new DAL.Brokerage.LoginBroker().PerformVerifySecretCode(verifySecretCodeModel);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (DAL.Base.RequestError err)
            {
                requestHandler.ExecuteErrorDelegate(err);
            }
        }

        /// <summary>
        /// Maps every RequestError to false, so a rejected code and a failed request look the same
        /// to the caller.
        /// </summary>
        public static async Task<bool> VerifySecretCodeMatrix20(VerifySecretCode verifySecretCodeModel)
        {
            try
            {
                var response = await new DAL.Brokerage.LoginBroker().PerformVerifySecretCode(verifySecretCodeModel);
                return response;
            }
            catch (DAL.Base.RequestError)
            {
                return false;
            }
        }

        /// <summary>
        /// Passes the resend result or RequestError straight to the handler.
        /// </summary>
        public static async void ResendSecretCode(ResendSecretCode resendSecretCodeModel, RequestHandler<DAL.Models.ResendSecretCodeResponse> requestHandler)
        {
            try
            {
                DAL.Models.ResendSecretCodeResponse result = await new DAL.Brokerage.LoginBroker().PerformResendSecretCode(resendSecretCodeModel);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (DAL.Base.RequestError err)
            {
                requestHandler.ExecuteErrorDelegate(err);
            }
        }

        /// <summary>
        /// Turns errors into a response with the numeric code and the message. For example, "429"
        /// gives 429, while an empty or null code gives -1.
        /// </summary>
        public static async Task<DAL.Models.ResendSecretCodeResponse> ResendSecretCodeMatrix20(ResendSecretCode resendSecretCodeModel)
        {
            try
            {
                var response = await new DAL.Brokerage.LoginBroker().PerformResendSecretCode(resendSecretCodeModel);
                return response;
            }
            catch (DAL.Base.RequestError err)
            {
                return new DAL.Models.ResendSecretCodeResponse((!string.IsNullOrEmpty(err.ErrorCode)) ? Int32.Parse(err.ErrorCode) : -1, err.Message);
            }
        }

        /// <summary>
        /// Passes the contact-detail update result or RequestError to the handler without touching
        /// the stored user.
        /// </summary>
        public static async void UpdateUserProfileContactDetail(UpdateUserProfileContactDetail updateContactDetails, RequestHandler<DAL.Models.UpdateUserProfileContactDetailResponse> requestHandler)
        {
            try
            {
                DAL.Models.UpdateUserProfileContactDetailResponse result = await new DAL.Brokerage.LoginBroker().PerformUpdateContactDetails(updateContactDetails);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (DAL.Base.RequestError err)
            {
                requestHandler.ExecuteErrorDelegate(err);
            }
        }

        /// <summary>
        /// Delegate-based quick-login check. A RequestError is routed to the error delegate.
        /// </summary>
        public static async void CheckQuickLogin(RequestHandler<DAL.Models.CheckQuickLoginResponse> requestHandler)
        {
            try
            {
                DAL.Models.CheckQuickLoginResponse result = await new DAL.Brokerage.LoginBroker().PerformCheckQuickLogin();
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (DAL.Base.RequestError err)
            {
                requestHandler.ExecuteErrorDelegate(err);
            }
        }

        /// <summary>
        /// No catch here: a RequestError propagates to the awaiting caller, unlike in
        /// CheckQuickLogin.
        /// </summary>
        public static async Task<DAL.Models.CheckQuickLoginResponse> Matrixx20CheckQuickLogin()
        {
            return await new DAL.Brokerage.LoginBroker().PerformCheckQuickLogin();
        }

        /// <summary>
        /// Builds the OTP request from msisdn and otp, and maps any RequestError to false.
        /// </summary>
        public static async Task<bool> ValidateOTPForQuickLogin(string msisdn, string otp)
        {
            try
            {
                IsValidOtpRequest model = new IsValidOtpRequest(msisdn, otp);
                bool result = await new DAL.Brokerage.LoginBroker().PerformIsValidOtpForQuickLogin(model);
                return result;
            }
            catch (DAL.Base.RequestError)
            {
                return false;
            }
        }

        /// <summary>
        /// Re-keys local storage when the login response carries a new key in uiFrp; a null or
        /// empty uiFrp leaves everything unchanged. The old key comes from "OldKey" in secure
        /// storage when that is non-empty, otherwise from Globals.oldKey. Every exception is
        /// swallowed, so a failure midway leaves the earlier steps applied and is not reported.
        /// </summary>
        private async static void UpdateSQLData(DAL.Models.LoginResponse loggedUserInfo)
        {
            try
            {

                if (!string.IsNullOrEmpty(loggedUserInfo.uiFrp))
                {
                    string oldKeySec = await Utils.GeneralUtils.GetFromSecureStorage("OldKey");
                    string oldKey = Utils.Globals.oldKey;
                    if (!string.IsNullOrEmpty(oldKeySec))
                    {
                        oldKey = oldKeySec;
                    }

                    // Order matters: the cipher record, then the database key, then "OldKey". The
                    // stored "OldKey" makes the next call treat this key as the old one.
                    Utils.GeneralUtils.UpdateCipherDataInDB(new DAL.Models.CipherInfo(oldKey, loggedUserInfo.uiFrp, loggedUserInfo.lastModified));
                    DAL.StorageManager.Instance.UpdateDBKey(oldKey, loggedUserInfo.uiFrp);
                    Utils.GeneralUtils.AddToSecureStorage("OldKey", loggedUserInfo.uiFrp);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fetches menu items and saves them to the local menu store only when the list is
        /// non-null. The success delegate still runs with a null list in that case.
        /// </summary>
        public static async void GetMenuItems(RequestHandler<List<PCL.Legacy.BL.App.Menu.MenuItem>> requestHandler)
        {
            try
            {
                List<PCL.Legacy.BL.App.Menu.MenuItem> menuItems = await new DAL.Brokerage.LoginBroker().GetMenuItems();
                if (menuItems != null)
                {
                    PCL.Legacy.BL.App.Menu.MenuUtil.Instance.SaveMenuDataToDB(menuItems);
                }
                requestHandler.ExecuteSuccessDelegate(menuItems);
            }
            catch (DAL.Base.RequestError err)
            {
                requestHandler.ExecuteErrorDelegate(err);
            }
        }
    }
}
