/*
 * Wraps B2BServiceBroker.Instance calls for the business sign-up flow. It covers user registration
 * and the OTP check, registration number and email checks, saving company details and documents,
 * and submitting, resubmitting and cancelling. It also covers status, order tracking and add-on
 * termination. Most methods await the broker and return its result unchanged. Some read shared
 * state: the active user from UserManager.Instance and the CRN from the IB2BLoginManager in
 * SimpleIoc. CreateEnterpriseUser writes the SSO token into Globals.NetworkHeader. RequestError
 * failures reach callers, except in ValidateOTP, which returns false, and TerminateAddon, which
 * routes them to its handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selfcare.B2B.DAL;
using Selfcare.B2B.DAL.Models;
using Selfcare.B2B.DAL.Brokerage;
using Selfcare.BL.Models;
using Selfcare.DAL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.PCL;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.B2B.BL.Models;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.PCL.B2B.UI;
using Selfcare.Matrixx.DAL;
using Selfcare.Utils;
using Selfcare.PCL.B2B.BL;
using Selfcare.PCL.ViewModels.B2B;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.Matrixx.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.B2B.BL.Manager
{
    public static class B2BServiceManager
    {
        #region RegistrationForm
        #region GetLookups
        public static async Task<LookUpData> GetLookups()
        {
            return await B2BServiceBroker.Instance.GetLookUps();
        }
        #endregion

        #region RegisterEnterpriserUser
        /// <summary>
        /// Create an enterpriser user based on the data provided in the registeration form.
        /// </summary>
        /// <param name="userRegistrationModel"></param>
        public static async Task<UserLoginResponse> CreateEnterpriseUser(RegisterBusinessUser userRegistrationModel)
        {
            var response = await B2BServiceBroker.Instance.PerformUserRegistration(userRegistrationModel);
            // The token from the registration response replaces the shared SC_SSO_TOKEN before the
            // response is returned, so it is already in Globals.NetworkHeader when the await
            // completes; a null response throws NullReferenceException here.
            Globals.NetworkHeader.SC_SSO_TOKEN = response.SecurityToken;
            return response;
        }
        #endregion RegisterEnterpriserUser

        #region IsValidatedOTP
        /// <summary>
        /// Validates an Otp entered by the enterprise user to complete the registeration process
        /// </summary>
        /// <param name="msisdn"></param>
        /// <param name="otp"></param>
        public static async Task<bool> ValidateOTP(string msisdn, string otp)
        {
            try
            {
                var request = new IsValidOtpRequest(msisdn, otp);
                var response = await B2BServiceBroker.Instance.PerformIsValidOtp(request);
                return response;
            }
            catch(RequestError e)
            {
                // A RequestError is reported as false, the same result as an OTP the service
                // rejects, so callers cannot tell a failed request from a wrong code; other
                // exception types still propagate.
                return false;
            }
        }
        #endregion IsValidatedOTP
        #endregion RegistrationForm

        #region Validate Crn number
        public static async Task<ValidateCRNResponse> ValidateCompanyRegistartionNumber(string companyRegNumber)
        {
            return await B2BServiceBroker.Instance.ValidateCompanyRegistartionNumber(companyRegNumber);
        }
        #endregion
        #region Send verification Email
        public static async Task<object> SendVerificationEmail(EmailVerificationModel model)
        {
            return await B2BServiceBroker.Instance.SendEmailVerification(model);
        }
        #endregion

        #region Check Validate email
        public static async Task<bool> CheckIsAccountEmailVerified(EmailVerificationModel model)
        {
            return await B2BServiceBroker.Instance.CheckIsAccountEmailVerified(model);
        }
        #endregion

        #region Override secret code
        public static async Task<bool> OverrideSecretCode(OverideSecretCodeModel model)
        {
            var response = await B2BServiceBroker.Instance.OverrideSecretCode(model);
            // The result is true once the broker call completes; the response is not examined, and
            // a broker exception propagates instead of giving false.
            return true;
        }
        #endregion

        #region /api/b2b/cancelCas
        public static async Task<object> CancelCompanyRegistartion(string id)
        {
            var response = await B2BServiceBroker.Instance.CancelCompanyRegistartion(id);
            return response;
        }
        #endregion

        #region RetriveCompanyRegistartion
        public static async Task<CompanyRegistrationResponse> RetrieveCompanyRegistartion(string casRegistrationOrderId)
        {
            // Resolving IB2BLoginManager needs AppRegistery.Register to have run first; its
            // CRNNumber and the active user's Id both go into the request, so a user must be
            // logged in.
            var manager = SimpleIoc.Default.GetInstance<IB2BLoginManager>();
            var request = new RetrieveCompanyRegistrationModel
            {
                CasRegistrationOrderId = casRegistrationOrderId,
                CustomerRecordNumber = manager.CRNNumber,
                UserId = UserManager.Instance.ActiveUser.Id
            };
            // The active user's Id is sent twice: inside the request model and as a separate
            // argument to the broker.
            var response = await B2BServiceBroker.Instance.RetrieveCompanyRegistartion(request, UserManager.Instance.ActiveUser.Id);
            if (response != null)
            {
                // RejectedDocsInfo is read by position. The first pair's DocType holds a
                // comma-separated list of rejected document type names, and the last pair supplies
                // the rejection comment text when its Name is REJECTION_COMMENTS. When the list is
                // null or empty, RevisionComments and RejectedDocs stay as the broker set them.
                if (response.RejectedDocsInfo != null && response.RejectedDocsInfo.Any())
                {
                    // Check Doc listing
                    string[] rejectionDocTypes = response.RejectedDocsInfo.FirstOrDefault().DocType.Split(',');
                    // With a single pair, the first and last entries are the same element, so its
                    // DocType is split into type names and, if the pair is named
                    // REJECTION_COMMENTS, also copied into RevisionComments.
                    NameValuePair RejectionComment = response.RejectedDocsInfo.LastOrDefault();
                    response.RevisionComments = RejectionComment != null && RejectionComment.Name == "REJECTION_COMMENTS" ? RejectionComment.DocType : string.Empty;
                    response.RejectedDocs = new List<DocInfo>();
                    // Each name must equal one of the five DocEnum names exactly, including case.
                    // "CRNDocument,IdCopyDocument" yields two DocInfo entries, but "CRNDocument,
                    // IdCopyDocument" yields only CRNDocument because of the leading space.
                    // Unknown names are skipped and repeated names are added again.
                    foreach (var rejectionDocType in rejectionDocTypes)
                    {
                        if (rejectionDocType == DocEnum.CRNDocument.ToString())
                        {
                            response.RejectedDocs.Add(new DocInfo { Type = DocEnum.CRNDocument });
                        }
                        else if (rejectionDocType == DocEnum.CommerceCertificate.ToString())
                        {
                            response.RejectedDocs.Add(new DocInfo { Type = DocEnum.CommerceCertificate});
                        }
                        else if (rejectionDocType == DocEnum.MunicipalityPermit.ToString())
                        {
                            response.RejectedDocs.Add(new DocInfo { Type = DocEnum.MunicipalityPermit });
                        }
                        else if (rejectionDocType == DocEnum.IdCopyDocument.ToString())
                        {
                            response.RejectedDocs.Add(new DocInfo { Type = DocEnum.IdCopyDocument });
                        }
                        else if (rejectionDocType == DocEnum.AuthorisedSignatory.ToString())
                        {
                            response.RejectedDocs.Add(new DocInfo { Type = DocEnum.AuthorisedSignatory });
                        }
                    }
                }
            }
            return response;
        }
        #endregion

        #region SaveDocument
        public static async Task<CompanySaveResponse> SaveDocument(DocUploadModel data, string fileName, int doctype, string format)
        {
            var response = await B2BServiceBroker.Instance.SaveDocument(data, fileName, doctype, format);
            return response;
        }

        #endregion

        #region SaveComapny

        public static async Task<CompanySaveResponse> SaveCompanyDetails(CompanySaveModel model)
        {
           
           
            var response = await B2BServiceBroker.Instance.SaveCompanyDetails(model);
            return response;
        }
        #endregion

        #region SubmitCompanydetails

        public static async Task<CompanyCreateResponse> SubmitCompanyRegistration()
        {
            var response = await B2BServiceBroker.Instance.SubmitCompanyRegistration();
            return response;
        }
        #endregion

        #region ReSubmit Company Registration
        public static async Task<CompanyCreateResponse> ReSubmitCompanyRegistration(string orderId, string crn)
        {
            // A null order id or CRN is sent as an empty string, never as null.
            var response = await B2BServiceBroker.Instance.ReSubmitCompanyRegistration(orderId ?? string.Empty, crn ?? string.Empty);
            return response;
        }
        #endregion

        #region Remove Attachment
        public static async Task<object> RemoveAttachment(AttachmentViewModel attachment)
        {
            // The DocCategoryType enum is sent as its integer value, together with the
            // attachment's FileName and the active user's Id.
            return await B2BServiceBroker.Instance.RemoveDocument((int)attachment.DocCategoryType, attachment.FileName, UserManager.Instance.ActiveUser.Id);
        }
        #endregion

        #region Get saved documents
        public static async Task<SubmittedDocumentsResponse> GetSubmittedDocuments()
        {
            var result = await B2BServiceBroker.Instance.GetSubmittedDocuments(UserManager.Instance.ActiveUser.Id);
            // SavedDocInfoList is rebuilt only when SavedDocuments is present; otherwise the
            // result comes back with that list as the broker left it.
            if(result != null && result.SavedDocuments != null)
            {
                result.SavedDocInfoList = new List<DocInfo>();
                foreach(var document in result.SavedDocuments)
                {
                    // Each saved entry has the form type|name, so "MunicipalityPermit|permit.pdf"
                    // becomes a DocInfo of type MunicipalityPermit named permit.pdf. Entries whose
                    // type matches no DocEnum name are dropped, and segments after the second are
                    // ignored. A matching entry with no '|' throws IndexOutOfRangeException when
                    // its name is read.
                    var docComponents = document.Split('|');
                    if(docComponents != null)
                    {
                        if(docComponents[0] == DocEnum.CRNDocument.ToString())
                        {
                            result.SavedDocInfoList.Add(new DocInfo { Type = DocEnum.CRNDocument, Name = docComponents[1] });
                        }
                        else if (docComponents[0] == DocEnum.CommerceCertificate.ToString())
                        {
                            result.SavedDocInfoList.Add(new DocInfo { Type = DocEnum.CommerceCertificate, Name = docComponents[1] });
                        }
                        else if (docComponents[0] == DocEnum.MunicipalityPermit.ToString())
                        {
                            result.SavedDocInfoList.Add(new DocInfo { Type = DocEnum.MunicipalityPermit, Name = docComponents[1] });
                        }
                        else if (docComponents[0] == DocEnum.IdCopyDocument.ToString())
                        {
                            result.SavedDocInfoList.Add(new DocInfo { Type = DocEnum.IdCopyDocument, Name = docComponents[1] });
                        }
                        else if (docComponents[0] == DocEnum.AuthorisedSignatory.ToString())
                        {
                            result.SavedDocInfoList.Add(new DocInfo { Type = DocEnum.AuthorisedSignatory, Name = docComponents[1] });
                        }
                    }
                }
            }
            return result;
        }
        #endregion

        #region /api/b2b/userStatus
        public static async Task<UserStatusResponse> GetB2BDigitalStatus()
        {
            // The status is looked up by the active user's Id, so a user must be logged in.
            var response = await B2BServiceBroker.Instance.GetB2BDigitalStatus(UserManager.Instance.ActiveUser.Id);
            return response;
        }
        #endregion

        #region /api/b2b/terminateAddon
        /// <summary>
        /// Being async void, this cannot be awaited. The outcome reaches the caller only through
        /// requestHandler: a RequestError goes to the error delegate, and any other exception is
        /// not handled here.
        /// </summary>
        public static async void TerminateAddon(string msisdn, UsagePostpaidDetailsItem item, RequestHandler<string> requestHandler)
        {
            try
            {
                var request = new TerminateAddonModel();
                request.Msisdn = msisdn;
                // The add-on is identified by the usage item's ProductIdentifier; the product id
                // and tariff id are always sent as the string "0".
                request.AddOnName = item.ProductIdentifier;
                request.AddOnProductId = "0";
                request.AddonTariffid = "0";
                var response = await B2BServiceBroker.Instance.TerminateAddon(request);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
        }
        #endregion
        #region GetOrderStatus

        #region UpdateCompanyCancellation
        public static async Task<int> UpdateCompanyCancellation()
        {
            var response = await B2BServiceBroker.Instance.UpdateCompanyCancellation();
            return response;
        }
        #endregion


        public static async Task<Matrixx20Response<List<B2BTrackOrderResponse>>> GetB2BTrackOrder(B2BTrackOrderRequest InputModel)
        {
            var ooResponse = new Matrixx20Response<List<B2BTrackOrderResponse>>();

        
            var response = await B2BServiceBroker.Instance.GetB2BTrackOrder(InputModel);
            // The broker's list is wrapped with SetSuccess on a new Matrixx20Response; a broker
            // exception propagates instead of producing an error response.
            return ooResponse.SetSuccess(response);
        }

        #endregion
    }
}
