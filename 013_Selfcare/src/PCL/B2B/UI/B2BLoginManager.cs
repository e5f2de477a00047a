/*
 * Holds the state of a business registration in progress and maps its digital onboarding status to
 * the name of the view where the user resumes. HandleB2bFlow takes a login response, resets state,
 * stores the user details and status, then picks a page. HandleB2bAutoLoginFlow picks a page the
 * same way from the details and status already stored. Both set the CRN from the active user and
 * start the registration-step navigation before returning the page name.
 */
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Models;
using Selfcare.Matrixx.DAL;
using Selfcare.PCL.XamarinUtils.Patterns;
using Selfcare.PCL.B2B.BL.Models;
using System.Collections.Generic;

namespace Selfcare.PCL.B2B.UI
{
    public class B2BLoginManager: IB2BLoginManager
    {
        /// <summary>
        /// Calling Clear here makes CompanyDetails and LookUpData start as empty objects rather
        /// than null.
        /// </summary>
        public B2BLoginManager()
        {
            Clear();
        }
        public CompanySaveModel CompanyDetails { get; set; }
        public UserLoginDetails CreatedUserDetails { get; set; }
        public LookUpData LookUpData { get; set; }
        public string Password { get; set; }
        public string CAS_REGISTRATION_ORDERID { get; set; }
        public string CRNNumber { get; set; }
        public CompanyRegistartionStatus CompanyRegistartionStatus { get; set; }
        public List<DocInfo> RejectedDocs { get; set; }
        /// <summary>
        /// Nullable, so a response with no status leaves it null; null matches no case in either
        /// switch and falls through to default.
        /// </summary>
        public DigitalStatus? DigitalStatus { get; set; }
        public string TANumber { get; set; }
        public string RevisionComments { get; set; }
        /// <summary>
        /// Resets the registration fields. Password, CRNNumber and DigitalStatus are left
        /// untouched, so they keep their values across a reset.
        /// </summary>
        public void Clear()
        {
            CompanyDetails = new CompanySaveModel();
            CreatedUserDetails = null;
            LookUpData = new LookUpData();
            CAS_REGISTRATION_ORDERID = null;
            CompanyRegistartionStatus = CompanyRegistartionStatus.NotStarted;
            RejectedDocs = null;
            RevisionComments = null;
            TANumber = null;
        }
        public string HandleB2bFlow(LoginResponse response)
        {
            //Here we need to navigate to specific registration step
            this.Clear();
            // Clear has just run, so rejected documents, comments and the registration status of
            // any earlier session do not carry over. Setting this field is what later lets
            // HandleB2bAutoLoginFlow get past its null check.
            CreatedUserDetails = response.userLoginDetails;
            // The CRN is used when it is not null and the civil id otherwise; an empty CRN string
            // is still kept as is.
            CRNNumber = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.CRN != null ?
                            Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.CRN :
                            Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.CivilId;
            // Stays the result when the status matches no case, including null; for example, an
            // unlisted status returns "VerifyCredentialsView".
            string redirectionPage = "VerifyCredentialsView";
            DigitalStatus = response.digitalStatus;
            // For example, DOCUMENT_UPLOAD_SUBMIT_PENDING returns "DocumentUploadView", and
            // PENDING or COMPLETED both return "CompanyRegistrationStatusView".
            switch (DigitalStatus)
            {
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.B_2_B_DIGITAL_MOBILE_VERIFIED:
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.B_2_B_DIGITAL_EMAIL_VERIFIED:
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.B_2_B_DIGITAL_PROFILE_CREATED:
                    redirectionPage = "VerifyCredentialsView";
                    break;
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.B_2_B_DIGITAL_VERIFICATION_COMPLETED:
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.CREATE_COMPANY_PROFILE:
                    redirectionPage = "CreateCompanyProfileView";
                    break;
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.DOCUMENT_UPLOAD_PENDING:
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.DOCUMENT_UPLOAD_SUBMIT_PENDING:
                    redirectionPage = "DocumentUploadView";
                    break;
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.B_2_B_DIGITAL_COMPANY_REGISTRATION_SUBMITTED:
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.B_2_B_DIGITAL_ONBOARDING_LINE_SUBMITTED:
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.B_2_B_DIGITAL_COMPANY_CREATED:
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.DIGITAL_ACTIVATION_PENDING:
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.COMPLETED:
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.PENDING:
                    redirectionPage = "CompanyRegistrationStatusView";
                    break;
                // A cancelled registration sends the user back to company profile creation, the
                // same page as a completed verification.
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.B2B_Digital_Company_Registration_Cancelled:
                    redirectionPage = "CreateCompanyProfileView";
                    break;
                default:
                    break;
            }
            
            // The navigation sequence is started in registration-step mode whichever page was
            // chosen, before the page name is returned to the caller.
            Singleton<B2BNavigationSteps>.Instance.Start(B2BNavigationSteps.B2BNavType.B2BRegStep);
            return redirectionPage;
        }
        public string HandleB2bAutoLoginFlow()
        {
            string redirectionPage = "VerifyCredentialsView";
            // Details are null after construction or after Clear. In that case it returns early,
            // without setting the CRN or starting navigation.
            if (this.CreatedUserDetails == null)
            {
                return redirectionPage;
            }
            // Same CRN-or-civil-id choice as in HandleB2bFlow, re-read here because the active
            // user may have changed since the details were stored.
            CRNNumber = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.CRN != null ?
                            Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.CRN :
                            Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.CivilId;

            // Switches on the DigitalStatus stored by an earlier HandleB2bFlow call, not on a new
            // response. The case mapping is identical to that method's, so a change to one mapping
            // has to be repeated in the other.
            switch (DigitalStatus)
            {
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.B_2_B_DIGITAL_MOBILE_VERIFIED:
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.B_2_B_DIGITAL_EMAIL_VERIFIED:
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.B_2_B_DIGITAL_PROFILE_CREATED:
                    redirectionPage = "VerifyCredentialsView";
                    break;
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.B_2_B_DIGITAL_VERIFICATION_COMPLETED:
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.CREATE_COMPANY_PROFILE:
                    redirectionPage = "CreateCompanyProfileView";
                    break;
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.DOCUMENT_UPLOAD_PENDING:
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.DOCUMENT_UPLOAD_SUBMIT_PENDING:
                    redirectionPage = "DocumentUploadView";
                    break;
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.B_2_B_DIGITAL_COMPANY_REGISTRATION_SUBMITTED:
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.B_2_B_DIGITAL_ONBOARDING_LINE_SUBMITTED:
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.B_2_B_DIGITAL_COMPANY_CREATED:
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.DIGITAL_ACTIVATION_PENDING:
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.COMPLETED:
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.PENDING:
                    redirectionPage = "CompanyRegistrationStatusView";
                    break;
                case Selfcare.PCL.B2B.BL.Enums.DigitalStatus.B2B_Digital_Company_Registration_Cancelled:
                    redirectionPage = "CreateCompanyProfileView";
                    break;
                default:
                    break;
            }
            
            // As in HandleB2bFlow, navigation starts in registration-step mode only once details
            // are present, and the page name is returned afterwards.
            Singleton<B2BNavigationSteps>.Instance.Start(B2BNavigationSteps.B2BNavType.B2BRegStep);
            return redirectionPage;
        }
    }
}
