/*
 * Contact details and comments a customer gives for porting a number in, all set by the
 * constructor and left writable.
 */
namespace Selfcare.BL.Models
{
    public class CustomerPortIn
    {
        public string contactNumber { get; set; }
        public string email { get; set; }
        public string customerFullName { get; set; }
        public string comments { get; set; }

        public CustomerPortIn(string contactNumber, string email, string customerFullName, string comments)
        {
            this.contactNumber = contactNumber;
            this.email = email;
            this.customerFullName = customerFullName;
            this.comments = comments;
        }

    }
}
