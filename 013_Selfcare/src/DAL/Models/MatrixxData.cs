/*
 * Holds a subscriber's profile values as strings: number type, international service, customer
 * type and segment, country and zone, offer class, date of birth, msisdn, nationality and recharge
 * failure details.
 */
namespace Selfcare.DAL.Models
{
    /// <summary>
    /// Matrixx data.
    /// </summary>
    public class MatrixxData
    {
        public string numberType { get; set; }

        public string internationalService { get; set; }

        public string customerType { get; set; }

        public string customerSegment { get; set; }

        public string countryName { get; set; }

        public string zoneName { get; set; }

        public string offerClassID { get; set; }

        public string dob { get; set; }

        public string msisdn { get; set; }

        public string nationality { get; set; }

        /// <summary>
        /// Kept as text even though it names a count; this class parses neither it nor dob nor
        /// timeOfRechargeBarring, so callers must convert them.
        /// </summary>
        public string numberOfFailedRecharge { get; set; }

        public string timeOfRechargeBarring { get; set; }

        /// <summary>
        /// Copies all twelve arguments onto their properties; with no parameterless constructor,
        /// every value must be supplied when the object is created, even if it is null.
        /// </summary>
        public MatrixxData(string numberType, string internationalService, string customerType, string customerSegment, string countryName, string zoneName, string offerClassID, string dob, string msisdn, string nationality, string numberOfFailedRecharge, string timeOfRechargeBarring)
        {
            this.numberType = numberType;
            this.internationalService = internationalService;
            this.customerType = customerType;
            this.customerSegment = customerSegment;
            this.countryName = countryName;
            this.zoneName = zoneName;
            this.offerClassID = offerClassID;
            this.dob = dob;
            this.msisdn = msisdn;
            this.nationality = nationality;
            this.numberOfFailedRecharge = numberOfFailedRecharge;
            this.timeOfRechargeBarring = timeOfRechargeBarring;
        }
    }
}
