/*
 * Carries the app's user-account calls to the HTTPS User endpoints: home data, banners and offers,
 * VAS and gift-card flows, network journey steps, profile and registered numbers, OTP, device
 * registration, feedback and ID checks. Most methods join a fixed path to the empty
 * EntityRelativeUrl and pass the model to PostWithJSON, PutFromJSON or GetFromJSON in
 * BaseEntityBroker. GetHomeData and GetUserFeedbackDetails read UserManager.Instance.ActiveUser,
 * so an active user with a selected number must exist before they are called. Photo upload builds
 * its own multipart request and maps failures to RequestError codes, and GetExternalPhoto feeds a
 * downloaded image into it.
 */
using Newtonsoft.Json;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;
using Selfcare.PCL.Models;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.Utils;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.DAL.Brokerage
{
    public class UserBroker : BaseEntityBroker
    {
        protected override string BaseURL => GetHttpsBaseURL();
        protected override BrokerEntity BrokerEntity => BrokerEntity.User;

        /// <summary>
        /// Empty, so each endpoint path is the literal string joined to it.
        /// </summary>
        protected override string EntityRelativeUrl => "";

        /// <summary>
        /// T, U, P and L pass straight through as the type arguments of HomeDataResponse, so the
        /// caller picks them to match the payload it expects.
        /// </summary>
        public async Task<HomeDataResponse<T, U, P, L>> GetHomeData<T, U, P, L>(BaseData model, bool isECFlow = false)
        {
            // For EC users the model is changed in place before sending, so the caller's object
            // keeps the new SearchCriteria and Fdn afterwards; for other users it is posted
            // unchanged.
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
            {
                if (UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
                {
                    // LTE digital prepaid lines are looked up by FDN, using the selected number's
                    // MSISDN as the FDN value.
                    model.SearchCriteria = DigitalConnectionTypeEnum.FDN.ToString();
                    model.Fdn = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn;
                }
                else
                {
                    // Other EC lines search by MSISDN, and Fdn is overwritten with an empty string
                    // so a value left on the model from an earlier call is not sent.
                    model.SearchCriteria = DigitalConnectionTypeEnum.MSISDN.ToString();
                    model.Fdn = "";
                }

            }
            // The same EC check picks the endpoint: EC users get the "digital/" variant of the
            // home data path, and everyone else gets the plain one.
            string url = UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser == true  ? "digital/user/account/home/data" : "user/account/home/data";
            string endpoint = EntityRelativeUrl + url;
            return await PostWithJSON<BaseData, HomeDataResponse<T, U, P, L>>(endpoint, model);
        }
        public async Task<VocDetailsResponse> GetVocDetails(VocDetailsRequest model)
        {
            string url = EntityRelativeUrl + "user/account/vocSurvey";
            return await PostWithJSON<VocDetailsRequest, VocDetailsResponse>(url, model);
        }
        public async Task<List<PromotionBanners>> GetBestSellerPromotion(BaseData model)
        {
            string url = EntityRelativeUrl + "digital/banner/bestSeller";
            return await PostWithJSON<BaseData, List<PromotionBanners>>(url, model);
        }
        
        public async Task<List<PromotionBanners>> GetPromotion(BaseData model)
        {
            string url = EntityRelativeUrl + "user/account/bannerOffers";
            return await PostWithJSON<BaseData, List<PromotionBanners>>(url, model);
        }

        public async Task<GamificationOfferResponse> GetGamificationOffers(BaseData model)
        {
            string url = EntityRelativeUrl + "appengagement/getOffers";
            // The third argument of PostWithJSON is set to true here, while the other banner and
            // offer calls leave it at its default.
            return await PostWithJSON<BaseData, GamificationOfferResponse>(url, model, true);
        }

        public async Task<SubscribeSpecialOfferResponse> SubscribeToVasService(string subscriptionURL, VASSubscriptionRequest model, Dictionary<string, string> queryParams)
        {
            // subscriptionURL is used as the whole relative path, so this method posts to whatever
            // endpoint the caller names.
            string url = EntityRelativeUrl + subscriptionURL;
            return await PostWithJSON<VASSubscriptionRequest, SubscribeSpecialOfferResponse>(url, model);
        }

        public async Task<GiftCardSubscriptionResponse> GenerateOTPForGiftCardSubscription(GiftCardGenerateOTPRequest model)
        {
            string url = EntityRelativeUrl + "user/account/requestGiftCardPin";
            // The three gift-card PIN calls (request, confirm by bank card, validate) all pass
            // isDigital: true and share GiftCardSubscriptionResponse as their reply type.
            return await PostWithJSON<GiftCardGenerateOTPRequest, GiftCardSubscriptionResponse>(url, model, isDigital:true);
        }

        public async Task<GiftCardSubscriptionResponse> ValidateOTPForGiftCardThroughBankCard(GiftCardValidateOTPThroughCardRequest model)
        {
            string url = EntityRelativeUrl + "user/account/confirmGiftCardPin";
            return await PostWithJSON<GiftCardValidateOTPThroughCardRequest, GiftCardSubscriptionResponse>(url, model, isDigital:true);
        }

        public async Task<GiftCardSubscriptionResponse> ValidateOTPForGiftCardSubscription(GiftCardValidateOTPRequest model)
        {
            string url = EntityRelativeUrl + "user/account/validateGiftCardPin";
            return await PostWithJSON<GiftCardValidateOTPRequest, GiftCardSubscriptionResponse>(url, model, isDigital:true);
        }

        public async Task<GetVASOfferResponse> FetchGiftCardDetails(GetGiftCardDetailsRequest model)
        {
            string url = EntityRelativeUrl + "user/account/getGiftCardDetails";
            return await PostWithJSON<GetGiftCardDetailsRequest, GetVASOfferResponse> (url, model);
        }

        public async Task<GetVASOfferResponse> FetchVASServices(GetVASOfferRequest model, Dictionary<string, string> queryParams)
        {
            string url = EntityRelativeUrl + "user/account/vas/services";
            return await PostWithJSON<GetVASOfferRequest, GetVASOfferResponse>(url, model);
        }

        public async Task<NetworkHandshakeResponse> DoHandshake(NetworkHandshakeRequest model)
        {
            string url = EntityRelativeUrl + "journey/handshake";
            return await PostWithJSON<NetworkHandshakeRequest, NetworkHandshakeResponse>(url, model);
        }

        public async Task<NetworkStartJourneyResponse> StartJourney(NetworkStartJourneyRequest model)
        {
            string url = EntityRelativeUrl + "journey/select";
            return await PostWithJSON<NetworkStartJourneyRequest, NetworkStartJourneyResponse>(url, model);
        }


        public async Task<Matrixx20VASGiftHistoryResponse> FetchGiftCardHistory(Matrixx20VASGiftHistoryRequest model)
        {

            string url = EntityRelativeUrl + "user/account/giftCardHistory";
            return await PostWithJSON<Matrixx20VASGiftHistoryRequest, Matrixx20VASGiftHistoryResponse>(url, model, isDigital: true);
        }

        public async Task<List<PromotionBanners>> FetchSplashOffers(SplashOfferRequest model)
        {

            string url = EntityRelativeUrl + "user/account/splashOffer";
            return await PostWithJSON<SplashOfferRequest, List<PromotionBanners>>(url, model);
        }

        public async Task<UserProfileResponse> GetProfileInfo(int userId, BaseModel model)
        {
            string url = EntityRelativeUrl + "user/account/profileByUserId";
            return await PostWithJSON<BaseModel, UserProfileResponse>(url, model);
        }
        
        public async Task<UpdatePreferredLanguageResponse> UpdatePreferredLanguage(UpdatePreferredLanguage model)
        {
            string url = EntityRelativeUrl + "digital/updatePreferredLanguage";
            return await PostWithJSON<UpdatePreferredLanguage, UpdatePreferredLanguageResponse>(url, model);
        }

        public async Task<List<UserRegisteredNumber>> GetRegisteredNumbers(GetUserRegisteredNumbersRequest model)
        {
            string url = EntityRelativeUrl + "user/account/getUserRegisteredNumbers";
            return await PostWithJSON<GetUserRegisteredNumbersRequest, List<UserRegisteredNumber>>(url, model);
        }

        public async Task<ToggleRegistedNumberResponse> AddRegisteredNumber(LinkRegisteredNumberRequest model)
        {
            string url = EntityRelativeUrl + "user/account/addAccountNumber";
            return await PostWithJSON<LinkRegisteredNumberRequest, ToggleRegistedNumberResponse>(url, model);
        }

        public async Task<ToggleRegistedNumberResponse> RemoveRegisteredNumber(UnlinkRegisteredNumberRequest model)
        {
            string url = EntityRelativeUrl + "user/account/removeAccountNumber";
            return await PostWithJSON<UnlinkRegisteredNumberRequest, ToggleRegistedNumberResponse>(url, model);
        }

        public async Task<string> UpdateEmail(ChangeEmailRequest model)
        {
            string url = EntityRelativeUrl + "user/account/email";
            // The reply is read as a plain string with no response model around it;
            // UpdateDisplayName, RegisterDevice and the feedback and ID-card updates do the same.
            return await PostWithJSON<ChangeEmailRequest, string>(url, model);
        }

        public async Task<string> UpdateDisplayName(ChangeDisplayNameRequest model)
        {
            string url = EntityRelativeUrl + "telco/updateUserDetail";
            return await PostWithJSON<ChangeDisplayNameRequest, string>(url, model);
        }

        public async Task<UserDetailModelResponse> GetUserDetail()
        {
            string endpoint = EntityRelativeUrl + "telco/getUserDetail";
            // This is the only GET call here; it takes no arguments and sends no body.
            return await GetFromJSON<UserDetailModelResponse>(endpoint);
        }

        public async Task UploadUserPhoto(byte[] photo, Dictionary<string, string> queryParams)
        {
            // GeneralUtils.ToQueryString appends the query parameters to the path;
            // GetExternalPhoto passes a single userAccountId entry.
            string url = EntityRelativeUrl + "user/account/images/upload" + GeneralUtils.ToQueryString(queryParams);

            try
            {
                var request = new HttpRequestMessage(HttpMethod.Post, url);
                // Turns off the Expect: 100-continue header, so the client sends the body at once
                // instead of first waiting for an interim server reply.
                request.Headers.ExpectContinue = false;
                var multipartFormDataContent = new MultipartFormDataContent();

                var byteArrayContent = new ByteArrayContent(photo);
                byteArrayContent.Headers.Add("Content-Type", "application/octet-stream");

                // The photo bytes go in as an octet-stream form part named "file", with the file
                // name "file".
                multipartFormDataContent.Add(byteArrayContent, "file", "file");
                request.Content = multipartFormDataContent;

                // Sent on the shared Client with CancellationToken.None; the method returns once
                // the whole response has been read.
                await Client.SendAsync(request, HttpCompletionOption.ResponseContentRead, System.Threading.CancellationToken.None);

            }
            catch (HttpRequestException ex)
            {
                // Transport failures become a RequestError with code -1001, carrying the entity,
                // the URL and the original message.
                throw new RequestError(BrokerEntity, url, (-1001).ToString(), ex.Message);
            }
            catch (RequestError ex)
            {
                // A RequestError is passed on as it is. This clause must stay before the catch-all
                // Exception clause, which would otherwise wrap it again as -1001.
                throw ex;
            }
            catch (OperationCanceledException ex)
            {
                // Cancellations are split by the token on the exception: -1002 when that token
                // reports that cancellation was requested, and -1003 otherwise.
                var resultCode = ex.CancellationToken.IsCancellationRequested ? -1002 : -1003;
                throw new RequestError(BrokerEntity, url, resultCode.ToString(), ex.Message);
            }
            catch (Exception ex)
            {
                // Any other exception is reported with the same -1001 code as a transport failure.
                throw new RequestError(BrokerEntity, url, (-1001).ToString(), ex.Message);
            }
        }

        public async Task<byte[]> GetExternalPhoto(long userId, string url)
        {
            var requestParams = new Dictionary<string, string> {
                { "userAccountId" , userId.ToString() }
            };

            // A separate HttpClient with a 100-second timeout fetches the absolute URL, instead of
            // the broker's shared Client.
            var httpClient = new HttpClient() { Timeout = TimeSpan.FromSeconds(100) };
            var response = await httpClient.GetAsync(url);
            // A non-success status throws HttpRequestException here, before any upload, and
            // download errors are not turned into RequestError the way upload errors are.
            response.EnsureSuccessStatusCode();
            var content = await response.Content.ReadAsByteArrayAsync();
            // Upload failures surface as RequestError from UploadUserPhoto, and the bytes are
            // returned only after the upload finishes.
            await UploadUserPhoto(content, requestParams);
            return content;
        }

        public async Task<GenerateOtpResponse> PerformGenerateOtp(GenerateOtpRequest model, bool isQuickLogin = false)
        {
            string url = EntityRelativeUrl + "otp/generate";
            // isQuickLogin is forwarded unchanged to the base helper and defaults to false.
            return await PostWithJSON<GenerateOtpRequest, GenerateOtpResponse>(url, model, isQuickLogin: isQuickLogin);
        }
        public async Task<string> RegisterDevice(RegisterDeviceRequest model)
        {
            string url = EntityRelativeUrl + "user/account/device/register";
            return await PostWithJSON<RegisterDeviceRequest, string>(url, model);
        }

        public async Task<ValidateOTPAccessResponse> ValidateOTPAccess(ValidateOTPAccessRequest model)
        {
            string url = EntityRelativeUrl + "b2b/otpSecured";
            return await PostWithJSON<ValidateOTPAccessRequest, ValidateOTPAccessResponse>(url, model);
        }

        public async Task<UserFeedbackDetailsResponse> GetUserFeedbackDetails()
        {
            // The user id comes from the active user rather than a parameter and is sent as its
            // decimal string.
            var model = new UserIdModel(UserManager.Instance.ActiveUser.Id.ToString());
            string url = "rating/getFeedbackDetailsByUserId";
            return await PostWithJSON<UserIdModel, UserFeedbackDetailsResponse>(url, model);
        }

        public async Task<string> UpdateUserFeedbackDetails(UserFeedbackRequest model)
        {
            string url = "rating/updateFeedbackDetailsByUserId";
            // Feedback updates use PUT, while reading the feedback details uses POST.
            return await PutFromJSON<UserFeedbackRequest, string>(url, model);
        }

        public async Task<string> PerformUpdateIDCard(UpdateRequestModel model)
        {
            string url = EntityRelativeUrl + "digital/profile/updateIdPassportExpiry";
            return await PostWithJSON<UpdateRequestModel, string>(url, model);
        }

        public async Task<ResponsePackage<string>> CheckCustomerIDExpiry(BaseModel model)
        {
            string url = EntityRelativeUrl + "digital/check/idExpiry";
            // The reply stays in the ResponsePackage wrapper with a string payload and is returned
            // without unwrapping.
            var result = await PostWithJSON<BaseModel, ResponsePackage<string>>(url, model);
            return result;
        }
    }
}
