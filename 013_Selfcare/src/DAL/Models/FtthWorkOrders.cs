/*
 * One FTTH work order with account number, fdn, status and work order ID, all strings. The setters
 * are private, so Json.NET fills them only through the marked constructor.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class FtthWorkOrders
    {
        public string accountNumber { get; private set; }
        public string fdn { get; private set; }
        public string status { get; private set; }
        public string workOrderID { get; private set; }

        [JsonConstructor]
        public FtthWorkOrders(string accountNumber, string fdn, string status, string workOrderID)
        {
            this.accountNumber = accountNumber;
            this.fdn = fdn;
            this.status = status;
            this.workOrderID = workOrderID;
        }
    }
}
