/*
 * Wraps one recent quick-payment recipient number, set by the constructor but still publicly
 * settable.
 */
namespace Selfcare.PCL.CymevikData
{
    public class QPRecentReceipients
    {
        public QPRecentReceipients(string qpRecentReceipientNumber)
        {
            this.qpRecentReceipientNumber = qpRecentReceipientNumber;
        }

        public string qpRecentReceipientNumber {get;set;}
    }
}
