/*
 * Numeric action codes for direct-debit card handling, nested inside a container class.
 */
namespace Selfcare.PCL.Legacy.BL.Enum
{
    public class DirectDebit
    {
        public enum DirectDebitCardAction
        {
            UnsubscribeCard = 1,
            RemoveCard = 2,
            SubscribeCard = 3
        }
    }
}
