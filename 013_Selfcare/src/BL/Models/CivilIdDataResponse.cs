/*
 * Carries identity-card fields, a transaction id, a status and a URL as settable strings. Dates
 * are kept as text, so any parsing is left to the code that reads them.
 */
namespace Selfcare.BL.Models
{
    public class CivilIdDataResponse
    {
        public string FullName { get; set; }
        public string CivilId { get; set; }
        public string Gender { get; set; }
        public string DateOfBirth { get; set; }
        public string NationalityCode { get; set; }
        public string CardExpiryDate { get; set; }
        public string TransactionId { get; set; }
        public string Status { get; set; }
        public string Url { get; set; }
        public string primaryMsisdn { get; set; }
    }
}
