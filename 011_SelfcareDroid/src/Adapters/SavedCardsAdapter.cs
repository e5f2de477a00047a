using Selfcare.DAL.Models;

namespace Selfcare.Droid
{
    /// <summary>
    /// The saved cards offered for a payment.
    /// </summary>
    public class SavedCardsAdapter
    {
        /// <summary>
        /// Told of the card the customer picks (null when none is picked).
        /// </summary>
        public interface ViewClickListener
        {
            void onViewClick(PaymentTokenData savedCard);
        }
    }
}
