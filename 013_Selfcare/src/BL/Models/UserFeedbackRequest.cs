/*
 * Holds a feedback category and text, both fixed at construction by private setters. Nothing here
 * checks either value for null.
 */
namespace Selfcare.BL.Models
{
    public class UserFeedbackRequest
    {
        public string feedbackCategory { get; private set; }
        public string feedbackText { get; private set; }

        public UserFeedbackRequest(string _feedbackCategory,
                                   string _feedbackText
                                    )
        {
            feedbackCategory = _feedbackCategory;
            feedbackText = _feedbackText;
        }
    }
}
