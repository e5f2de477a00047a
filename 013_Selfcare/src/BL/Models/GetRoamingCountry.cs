/*
 * Wraps the MSISDN for a roaming country lookup, fixed at construction.
 */
namespace Selfcare.BL.Models
{
    public class GetRoamingCountry
    {
        public string msisdn { get; private set; }

        public GetRoamingCountry(string msisdn)
        {
            this.msisdn = msisdn;
        }
    }
}
