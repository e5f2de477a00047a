/*
 * Defines the B2B enums for plan type, vanity and number level, delivery, company registration,
 * digital onboarding status, file format, document category and data roaming. Members without
 * explicit numbers take their position, so inserting a member renumbers every member after it.
 */
using System.Runtime.Serialization;

namespace Selfcare.PCL.B2B.BL.Enums
{
    public enum PlanType
    {
        PostPaid,
        PrePaid,
        Saved
    }
    public enum VanityLevel
    {
        NonVanity,
        Silver
    }
    public enum DeliveryOptions
    {
        OfficeDelivery,
        StorePickup
    }

    public enum PhoneNumberType
    {
        Free,
        Silver
    }

    /// <summary>
    /// Approved is set to 4, so no member has the value 3, and Rejected and Cancel become 5 and 6.
    /// </summary>
    public enum CompanyRegistartionStatus
    {
        NotStarted,
        Pending,
        MissingDocument,
        Approved = 4,
        Rejected,
        Cancel
    }
    //B2BAutoLogins Enums series

    public enum DigitalStatus
    {
        /// <summary>
        /// Each EnumMember Value is the text a member takes with a serializer that reads
        /// EnumMemberAttribute; NONE is the only member given a null Value.
        /// </summary>
        [EnumMember(Value = "UNKNOWN")]
        UNKNOWN,

        [EnumMember(Value = null)]
        NONE,

        [EnumMember(Value = "B_2_B_DIGITAL_MOBILE_VERIFIED")]
        B_2_B_DIGITAL_MOBILE_VERIFIED,

        [EnumMember(Value = "B_2_B_DIGITAL_EMAIL_VERIFIED")]
        B_2_B_DIGITAL_EMAIL_VERIFIED,

        [EnumMember(Value = "B_2_B_DIGITAL_VERIFICATION_COMPLETED")]
        B_2_B_DIGITAL_VERIFICATION_COMPLETED,

        [EnumMember(Value = "CREATE_COMPANY_PROFILE")]
            CREATE_COMPANY_PROFILE,

        [EnumMember(Value = "DOCUMENT_UPLOAD_PENDING")]
        DOCUMENT_UPLOAD_PENDING,

         [EnumMember(Value = "B_2_B_DIGITAL_COMPANY_REGISTRATION_SUBMITTED")]
        B_2_B_DIGITAL_COMPANY_REGISTRATION_SUBMITTED,

        [EnumMember(Value = "DOCUMENT_UPLOAD_SUBMIT_PENDING")]
        DOCUMENT_UPLOAD_SUBMIT_PENDING,

         [EnumMember(Value = "B_2_B_DIGITAL_ONBOARDING_LINE_SUBMITTED")]
        B_2_B_DIGITAL_ONBOARDING_LINE_SUBMITTED,

         [EnumMember(Value = "B_2_B_DIGITAL_COMPANY_CREATED")]
        B_2_B_DIGITAL_COMPANY_CREATED,

         [EnumMember(Value = "B_2_B_DIGITAL_PROFILE_CREATED")]
        B_2_B_DIGITAL_PROFILE_CREATED,

        [EnumMember(Value = "DIGITAL_ACTIVATION_PENDING")]
        DIGITAL_ACTIVATION_PENDING,

        [EnumMember(Value = "INACTIVE")]
        INACTIVE,

        [EnumMember(Value = "COMPLETED")]
        COMPLETED,

        [EnumMember(Value = "PENDING")]
        PENDING,

        /// <summary>
        /// This Value is in mixed case, unlike the upper-case texts above, so a case-sensitive text
        /// match needs this exact spelling.
        /// </summary>
        [EnumMember(Value = "B2B_Digital_Company_Registration_Cancelled")]
        B2B_Digital_Company_Registration_Cancelled


    }

    public enum FileFormat
    {
        PNG,
        JPEG,
        PDF,
        NONE
    }

    public enum DocCategoryType
    {
        COMAPNYREGISTRATION,
        AUTHSIGN,
        MUNICIPALITY,
        CHAMBEROFCOMMERCE,
        IDCOPY,
        ATTACHMENT
    }

    /// <summary>
    /// NA is 0, so an unset roaming type reads as NA.
    /// </summary>
    public enum DataRoamingType
    {
        NA,
        LOCAL,
        GCC,
        WORLD
    }

}
