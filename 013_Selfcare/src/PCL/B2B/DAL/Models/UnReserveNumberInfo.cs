/*
 * Outcome of releasing one reserved number: the number, a message and a success flag.
 */
namespace Selfcare.PCL.B2B.DAL.Models
{
    public class UnReserveNumberInfo
    {
        public string Number { get; set; }
        public string Message { get; set; }
        public bool Success { get; set; }
    }
}
