/*
 * Wraps Matrixx20 user, OTP and store-appointment calls so that each returns a Matrixx20Response
 * instead of throwing. Every public method builds a request, awaits one broker call, and returns
 * SetSuccess with the result, or SetError when the broker throws a RequestError. Several requests
 * take their fields from shared state rather than from parameters: the active user and selected
 * number in UserManager, the validation response held by ASPlanDataManager, and the tokens held by
 * OnBoardingDataManager. That state must already be filled in before the matching call. The
 * appointment methods also turn the broker's plain string lists into numbered items for selection.
 */
namespace Selfcare.PCL.CymevikData.Matrixx20.Managers
{
    using System;
    using System.Collections.Generic;
    using Selfcare.PCL.CymevikData.Matrixx20.Models;
    using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
    using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
    using System.Threading.Tasks;
    using global::Selfcare.DAL.Base;
    using global::Selfcare.DAL.Models;
    using Selfcare.BL.Models;
    using Selfcare.PCL.CymevikData.Matrixx20.Brokers;
    using Selfcare.PCL.CymevikCore.Managers;
    using Selfcare.PCL.Legacy.DAL.Models;
    using Selfcare.DAL.Brokerage;
    using Selfcare.BL.EntityManager;
    using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
    using Selfcare.Utils;
    using Selfcare.BL.Enum;
    using Selfcare.PCL.Legacy.BL.Models;

    /// <summary>
    /// Keeps no per-call state of its own, so every method reads shared managers or its parameters
    /// afresh on each call.
    /// </summary>
    public class Matrixx20UserManager
    {
        /// <summary>
        /// Holds the single instance, created the first time Instance is read and reused after
        /// that.
        /// </summary>
        private static Matrixx20UserManager _instance;

        public static Matrixx20UserManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new Matrixx20UserManager();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Private so that Instance is the only way to get a manager.
        /// </summary>
        private Matrixx20UserManager()
        { }
        
        /// <summary>
        /// Builds the digital validation request entirely from UserManager's active user and its
        /// selected number, apart from msisdn, planid and price. planPrice defaults to 0 and is
        /// sent as text formatted with the current culture, so a price of 12.5 goes out as "12.5"
        /// under an invariant-style culture.
        /// </summary>
        public async Task<Matrixx20Response<PreToPostValidateUserResponse>> PreToPostValidateUser(string msisdn, string planid,double planPrice=0)
        {
            var response = new Matrixx20Response<PreToPostValidateUserResponse>();

            try
            {
                PreToPostValidateUserResponse data = null;
                var request = new DigitalPreToPostValidateUserRequest();
                request.msisdn = msisdn;
                request.planId = planid;
                // ActiveUser and its selected number must be set before this call. A null here
                // throws a NullReferenceException, which the RequestError catch does not handle.
                request.CustomerId = UserManager.Instance.ActiveUser.CustomerId;
                // Only POSTPAID_DIGITAL maps to "Postpaid". Every other subscription type is sent
                // as "Prepaid".
                request.PaymentType = UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL
                                        ? "Postpaid" : "Prepaid";
                request.AccountNo = UserManager.Instance.ActiveUser.GetSelectedNumber().AccountNo;
                request.IdTypeId = UserManager.Instance.ActiveUser.IdTypeID.ToString();
                request.IdNo = UserManager.Instance.ActiveUser.CivilId;
                request.BirthDate = UserManager.Instance.ActiveUser.BirthDate;
                request.IsEcCustomer = true;
                request.Amount = planPrice.ToString();


                data = await Matrixx20UserBroker.Instance.PerformPreToPostValidateUser(request);

                return response.SetSuccess(data);
            }
            catch (RequestError ex)
            {
                // Only RequestError is turned into an error response. Any other exception reaches
                // the caller's awaited task unchanged.
                return response.SetError(ex);
            }
        }

        /// <summary>
        /// Takes no arguments, so the broker alone decides which account's terminated data it
        /// returns.
        /// </summary>
        public async Task<Matrixx20Response<TerminatedAccountResponse>> GetTerminatedAccount()
        {
            var response = new Matrixx20Response<TerminatedAccountResponse>();

            try
            {
                var data = await Matrixx20UserBroker.Instance.GetTerminatedAccounts();

                return response.SetSuccess(data);
            }
            catch (RequestError ex)
            {
                return response.SetError(ex);
            }
        }

        /// <summary>
        /// Picks between two request shapes, depending on the active user's flags, and sends either
        /// one through the same broker method.
        /// </summary>
        public async Task<Matrixx20Response<PreToPostMigrationResponse>> DoPreToPostMigration(string msisdn, string planid, bool hasPaid)
        {
            var response = new Matrixx20Response<PreToPostMigrationResponse>();

            try
            {
                PreToPostMigrationResponse data = null;

                // LTE digital prepaid users and digital users get the digital request, which
                // carries the account, order and customer ids. Every other user gets the simpler
                // request built from the three parameters.
                if (UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid || UserManager.Instance.ActiveUser.IsDigitalUser)
                {
                    var request = new DigitalPreToPostMigrationRequest();
                    request.msisdn = msisdn;
                    request.planId = planid;
                    request.hasPaid = hasPaid;
                    request.IsEcCustomer = true;
                    request.AccountNo = UserManager.Instance.ActiveUser.GetSelectedNumber().AccountNo;
                    // The OrderId comes from the validation response already stored in
                    // ASPlanDataManager. If nothing is stored there, this line throws outside the
                    // RequestError handling.
                    request.OrderId = ASPlanDataManager.Instance.PreToPostValidateUserResponse.OrderId;
                    request.CustomerId = UserManager.Instance.ActiveUser.CustomerId;

                    data = await Matrixx20UserBroker.Instance.PerformPreToPostMigration(request);

                }
                else
                {
                    // The non-digital path sends only msisdn, planid and hasPaid, without any data
                    // from the active user.
                    var request = new PreToPostMigrationRequest(msisdn, planid, hasPaid);
                    data = await Matrixx20UserBroker.Instance.PerformPreToPostMigration(request);
                }

                return response.SetSuccess(data);
            }
            catch (RequestError ex)
            {
                return response.SetError(ex);
            }
        }

        /// <summary>
        /// isQuickLogin is passed to the broker unchanged, and the broker chooses the OTP flow from
        /// it.
        /// </summary>
        public async Task<Matrixx20Response<GenerateOtpResponse>> GenerateOTP(string msisdn, bool isQuickLogin)
        {
            var response = new Matrixx20Response<GenerateOtpResponse>();

            try
            {
                var request = new GenerateOtpRequest(msisdn);
                var data = await Matrixx20UserBroker.Instance.PerformGenerateOtp(request, isQuickLogin);

                return response.SetSuccess(data);
            }
            catch (RequestError ex)
            {
                return response.SetError(ex);
            }
        }

        /// <summary>
        /// The response carries a bool from the broker. A RequestError becomes an error response,
        /// not a false value, so callers must check for errors as well as the flag.
        /// </summary>
        public async Task<Matrixx20Response<bool>> ValidateOTP(string msisdn, string otp, bool isQuickLogin)
        {
            var response = new Matrixx20Response<bool>();

            try
            {
                var request = new IsValidOtpRequest(msisdn, otp);
                var data = await Matrixx20UserBroker.Instance.ValidateOTP(request, isQuickLogin);

                return response.SetSuccess(data);
            }
            catch (RequestError ex)
            {
                return response.SetError(ex);
            }
        }

        /// <summary>
        /// Uses a new LoginBroker for each call instead of a shared instance, and passes the
        /// caller's request through as is.
        /// </summary>
        public async Task<Matrixx20Response<bool>> UpdateAlternatePhoneNumber(ChangeUSSDContactNumberRequest request)
        {
            var response = new Matrixx20Response<bool>();

            try
            {
                var data = await new LoginBroker().UpdateAlternatePhoneNumber(request);

                return response.SetSuccess(data);
            }
            catch (RequestError ex)
            {
                return response.SetError(ex);
            }
        }

        /// <summary>
        /// Always sends OnBoardingDataManager's onboarding token, even during MNP onboarding,
        /// unlike ValidateEmailOTP below.
        /// </summary>
        public async Task<Matrixx20Response<GenerateEmailOtpResponse>> GenerateEmailOtp(string email)
        {
            var response = new Matrixx20Response<GenerateEmailOtpResponse>();

            try
            {
                var request = new GenerateEmailOtpRequest(email,OnBoardingDataManager.Instance.OnboardingToken);
                var data = await Matrixx20UserBroker.Instance.PerformGenerateEmailOtp(request);

                return response.SetSuccess(data);
            }
            catch (RequestError ex)
            {
                return response.SetError(ex);
            }
        }

        public async Task<Matrixx20Response<ValidateEmailOTPResponse>> ValidateEmailOTP(string email, string otp)
        {
            var response = new Matrixx20Response<ValidateEmailOTPResponse>();

            try
            {
                // Starts empty and is replaced in both branches, so the request always carries one
                // of the two stored tokens.
                string token = "";
                // During MNP onboarding the email OTP is validated against the MNP token. In every
                // other case it uses the regular onboarding token.
                if (Globals.IsInMNPOnboarding)
                {
                    token = OnBoardingDataManager.Instance.MNPToken;
                }
                else
                {
                    token = OnBoardingDataManager.Instance.OnboardingToken;
                }
                var request = new ValidateEmailOTPRequest(email, otp, token);
                var data = await Matrixx20UserBroker.Instance.ValidateEmailOTP(request);

                return response.SetSuccess(data);
            }
            catch (RequestError ex)
            {
                return response.SetError(ex);
            }
        }

        /// <summary>
        /// Passes the caller-built request straight to the broker, so both OTPs must already be set
        /// on it.
        /// </summary>
        public async Task<Matrixx20Response<VerifyEmailAndMobileOtpResponse>> ValidateEmailAndMobileOTP(VerifyEmailAndMobileOtpRequest request)
        {
            var response = new Matrixx20Response<VerifyEmailAndMobileOtpResponse>();

            try
            {
                var data = await Matrixx20UserBroker.Instance.ValidateEmailAndMobilelOTP(request);

                return response.SetSuccess(data);
            }
            catch (RequestError ex)
            {
                return response.SetError(ex);
            }
        }


        /// <summary>
        /// Sends service and branch ids as strings and gets back a list of day strings. Each day is
        /// wrapped with a DateId that is its position in that list.
        /// </summary>
        public async Task<Matrixx20Response<List<StoreAppointmentDateItem>>> Matrixx20GetAvailableDaysToTakeAppointment(long branchId, int serviceId)
        {
            var response = new Matrixx20Response<List<StoreAppointmentDateItem>>();

            try
            {
                var request = new BaseBranchRequest(serviceId.ToString(), branchId.ToString());
                var jsonData = await Matrixx20HelpAndSupportBroker.Instance.Matrixx20GetAvailableDaysToTakeAppointment(request);

                var appointmentDays = new List<StoreAppointmentDateItem>();

                // Counter shared with the lambda below. It starts at 0, so three returned days get
                // DateIds 0, 1 and 2 in the broker's order.
                int index = 0;

                jsonData.ForEach(date =>
                {
                    appointmentDays.Add(new StoreAppointmentDateItem()
                    {
                        DateId = index,
                        DateName = date
                    });
                    // Incremented after each Add, so ids stay in step with list positions. An
                    // empty broker list gives an empty, successful result.
                    index++;
                });

                return response.SetSuccess(appointmentDays);
            }
            catch (RequestError ex)
            {
                return response.SetError(ex);
            }
        }

        /// <summary>
        /// Same numbering as the days method, but the chosen appointmentDay string is also passed
        /// to the broker to narrow the available times.
        /// </summary>
        public async Task<Matrixx20Response<List<StoreAppointmentTimeItem>>> Matrixx20GetAvailableTimesToTakeAppointment(long branchId, int serviceId, string appointmentDay)
        {
            var response = new Matrixx20Response<List<StoreAppointmentTimeItem>>();

            try
            {
                var request = new AppointmentAvailableTimeRequest(serviceId.ToString(), branchId.ToString(), appointmentDay);
                var jsonTimeData = await Matrixx20HelpAndSupportBroker.Instance.Matrixx20GetAvailableTimesToTakeAppointment(request);

                var appointmentTimes = new List<StoreAppointmentTimeItem>();

                // Starts at 0. Each returned time string gets the next HourId in the order the
                // broker returned it.
                int index = 0;

                jsonTimeData.ForEach(time =>
                {
                    appointmentTimes.Add(new StoreAppointmentTimeItem()
                    {
                        HourId = index,
                        HourName = time
                    });
                    index++;
                });

                return response.SetSuccess(appointmentTimes);
            }
            catch (RequestError ex)
            {
                return response.SetError(ex);
            }
        }

        /// <summary>
        /// Returns the broker's store list as is, with no filtering.
        /// </summary>
        public async Task<Matrixx20Response<List<Matrixx20Store>>> Matrixx20GetStores()
        {
            var response = new Matrixx20Response<List<Matrixx20Store>>();

            try
            {
                var stores = await Matrixx20HelpAndSupportBroker.Instance.Matrixx20GetStores();

                return response.SetSuccess(stores);
            }
            catch (RequestError ex)
            {
                return response.SetError(ex);
            }
        }

        /// <summary>
        /// Sends the coordinates as strings, unchanged from the caller, with the remaining three
        /// request arguments fixed.
        /// </summary>
        public async Task<Matrixx20Response<List<Matrixx20Store>>> Matrixx20GetNearestStores(string latitude, string longitude)
        {
            var response = new Matrixx20Response<List<Matrixx20Store>>();

            try
            {
                var request = new NearestBranchRequest(latitude, longitude, "0", "0", "True");
                var stores = await Matrixx20HelpAndSupportBroker.Instance.Matrixx20GetNearestStores(request);

                return response.SetSuccess(stores);
            }
            catch (RequestError ex)
            {
                return response.SetError(ex);
            }
        }

        /// <summary>
        /// The store id is sent as a string with a fixed false flag.
        /// </summary>
        public async Task<Matrixx20Response<List<Matrixx20StoreServiceInfo>>> Matrixx20GetAvailableStoreServices(long storeId)
        {
            var response = new Matrixx20Response<List<Matrixx20StoreServiceInfo>>();

            try
            {
                var request = new GetAvailableServiceInfoRequest(storeId.ToString(), false);
                var servicesInfo = await Matrixx20HelpAndSupportBroker.Instance.Matrixx20GetAvailableServicesInfo(request);

                var auxServicesInfo = new List<Matrixx20StoreServiceInfo>();
                // Keeps only the Service part of each returned entry, in the same order, for the
                // caller.
                servicesInfo.ForEach(data =>
                {
                    auxServicesInfo.Add(data.Service);
                });
                return response.SetSuccess(auxServicesInfo);
            }
            catch (RequestError ex)
            {
                return response.SetError(ex);
            }
        }

        /// <summary>
        /// Sends a booking request for one branch, service, day and time, built from the caller's
        /// values.
        /// </summary>
        public async Task<Matrixx20Response<Matrixx20TakeAppointmentResponse>> Matrixx20TakeAppointment(long branchId, int serviceId, string date, string time, int customerId,  string phoneNumber, string customerName, string email, string notes)
        {
            var response = new Matrixx20Response<Matrixx20TakeAppointmentResponse>();

            try
            {
                var aditionalInfos = new List<Models.RequestModels.Matrixx20AdditionalInfo>();
                if (!string.IsNullOrEmpty(email))
                {
                    aditionalInfos.Add(new Models.RequestModels.Matrixx20AdditionalInfo() { Key = "Email", Value = email });
                }

                if (!string.IsNullOrEmpty(notes))
                {
                    aditionalInfos.Add(new Models.RequestModels.Matrixx20AdditionalInfo() { Key = "Notes", Value = notes });
                }

                // customerId is sent as its decimal string, so 42 becomes "42".
                var _customerInfo = new Matrixx20CustomerInfo()
                {
                    CustomerID = customerId.ToString(),
                    CustomerMobileNo = phoneNumber,         
                    CustomerName = customerName
                };

                // Language is "1" when SettingsManager reports left-to-right layout, and "100"
                // otherwise.
                var request = new Matrixx20TakeStoreAppointmentRequest()
                {
                    BranchId = branchId,
                    ServiceId = serviceId,
                    AppointmentDay = date,
                    AppointmentTime = time,

                    Language = SettingsManager.IsLTR ? "1" : "100",
                    CustomerInfo = _customerInfo
                };

                // Returns the broker's booking result as is. Only a RequestError from this await
                // is turned into an error response.
                var result = await Matrixx20HelpAndSupportBroker.Instance.Matrixx20TakeAppointment(request);

                return response.SetSuccess(result);
            }
            catch (RequestError ex)
            {
                return response.SetError(ex);
            }
        }
    }
}
