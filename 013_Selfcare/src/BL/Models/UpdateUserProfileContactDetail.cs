/*
 * Holds a user id with daytime and evening contact strings. The setters are private and only the
 * constructor assigns them, so the three values are fixed after construction.
 */
namespace Selfcare.BL.Models
{
    public class UpdateUserProfileContactDetail
    {
        public long userId { get; private set; }
        public string dayTimeContact { get; private set; }
        public string eveningContact { get; private set; }

        public UpdateUserProfileContactDetail ( long userId, string dayTimeContact, string eveningContact )
        {
            this.userId = userId;
            this.dayTimeContact = dayTimeContact;
            this.eveningContact = eveningContact;
        }
    }
}
