/*
 * Exposes a settable ticket object shared along a question flow.
 */
using Selfcare.BL.App;

namespace Selfcare.Droid
{
    public interface IQuestionNavigation
    {
        BmcNewTicket NewTicket { get; set; }
    }
}
