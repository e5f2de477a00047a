/*
 * AccountStatus reuses three DigitalStatus names, but its values are 0 to 2, while the same names
 * in DigitalStatus are 2 to 4.
 */
using Selfcare.PCL.B2B.BL.Enums;



namespace Selfcare.PCL.B2B.BL.Models
{
    public enum DocEnum
    {
        CRNDocument,
        AuthorisedSignatory,
        MunicipalityPermit,
        CommerceCertificate,
        IdCopyDocument
    }


    public enum AccountStatus
    {
        B_2_B_DIGITAL_MOBILE_VERIFIED,

        B_2_B_DIGITAL_EMAIL_VERIFIED,

        B_2_B_DIGITAL_VERIFICATION_COMPLETED,
    }
}
