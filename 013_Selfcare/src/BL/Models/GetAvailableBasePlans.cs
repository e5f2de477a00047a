/*
 * Wraps the phone number whose available base plans are asked for, read-only after construction.
 */
namespace Selfcare.BL.Models
{
    public class GetAvailableBasePlans
    {
        public string phoneNumber { get; private set; }

        public GetAvailableBasePlans(string phoneNumber)
        {
            this.phoneNumber = phoneNumber;
        }
    }
}
