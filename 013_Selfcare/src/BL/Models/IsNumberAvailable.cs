/*
 * Pairs an MSISDN with a fixed-line flag for a number availability check.
 */
namespace Selfcare.BL.Models
{
    public class IsNumberAvailable
    {
        public string msisdn { get; set; }
        public bool isFixed { get; set; }

        public IsNumberAvailable(string msisdn, bool isFixed)
        {
            this.msisdn = msisdn;
            this.isFixed = isFixed;
        }
    }
}
