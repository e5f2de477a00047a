/*
 * Holds a string user ID, an int ID type, an MSISDN and a fixed-line flag for a reserved numbers
 * lookup.
 */
namespace Selfcare.BL.Models
{
    public class GetReservedNumbers
    {
        public string userId { get; set; }
        public int idType { get; set; }
        public string msisdn { get; set; }
        public bool isFixed { get; set; }

        public GetReservedNumbers(string userId, int idType, string msisdn, bool isFixed)
        {
            this.userId = userId;
            this.idType = idType;
            this.msisdn = msisdn;
            this.isFixed = isFixed;

        }
    }
}
