/*
 * Immutable response holding one MSISDN; the JsonConstructor attribute makes Newtonsoft.Json fill
 * it through the constructor.
 */
namespace Selfcare.PCL.Legacy.DAL.Models.BMCTickets
{
    public class CustomerMsisdnResponse
    {
        public string msisdn { get; private set; }

        [Newtonsoft.Json.JsonConstructor]
        public CustomerMsisdnResponse(string msisdn)
        {
            this.msisdn = msisdn;
        }
    }
}
