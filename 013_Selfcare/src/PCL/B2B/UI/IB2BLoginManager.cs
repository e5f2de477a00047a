/*
 * Holds the B2B login session: company and created user details, lookup data, the password,
 * registration ids, registration and digital status, rejected documents and revision comments.
 * HandleB2bFlow turns a LoginResponse into a string, and HandleB2bAutoLoginFlow returns one with
 * no input.
 */
using System.Collections.Generic;
using Selfcare.DAL.Models;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.Matrixx.DAL;

namespace Selfcare.PCL.B2B.UI
{
    public interface IB2BLoginManager
    {
        CompanySaveModel CompanyDetails { get; set; }

        UserLoginDetails CreatedUserDetails { get; set; }

        LookUpData LookUpData { get; set; }

        string Password { get; set; }
        string CAS_REGISTRATION_ORDERID { get; set; }
        string CRNNumber { get; set; }

        string TANumber { get; set; }

        CompanyRegistartionStatus CompanyRegistartionStatus { get; set; }

        List<DocInfo> RejectedDocs { get; set; }
        /// <summary>
        /// This property is nullable, so null is a separate case from the NONE and UNKNOWN members.
        /// </summary>
        DigitalStatus? DigitalStatus { get; set; }


        string RevisionComments { get; set; }

        string HandleB2bFlow(LoginResponse response);
        void Clear();
        string HandleB2bAutoLoginFlow();
    }
}
