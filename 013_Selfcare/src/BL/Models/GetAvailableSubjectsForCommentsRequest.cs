/*
 * Wraps the user ID whose comment subjects are requested, read-only after construction.
 */
namespace Selfcare.BL.Models
{
    public class GetAvailableSubjectsForCommentsRequest
    {
        public long userId { get; private set; }

        public GetAvailableSubjectsForCommentsRequest(long userId)
        {
            this.userId = userId;
        }
    }
}
