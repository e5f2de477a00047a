/*
 * A reserved number read from JSON, with a flag derived from its price and a conversion into an
 * onboarding number.
 */
using Newtonsoft.Json;
using Selfcare.Matrixx.DAL;

namespace Selfcare.Matrixx.BL.Models
{
    public class MatrixReservedNumber
    {
        public bool IsSilver { get; private set; }
        public bool IsSelected { get; set; }
        public double Price { get; private set; }
        public string Msisdn { get; private set; }

        [JsonConstructor]
        public MatrixReservedNumber(string msisdn, double price)
        {
            Msisdn = msisdn;
            Price = price;
            // Any positive price marks the number silver: 0 gives false, 25.5 gives true, and
            // negative prices also give false.
            IsSilver = Price > 0;
            IsSelected = false;
        }
    }

    public static class ReserveNumberExtensions
    {
        public static OnBoardingYourNumber ToPoco(this MatrixReservedNumber number)
        {
            return new OnBoardingYourNumber(number.Msisdn, number.Price, false);
        }
    }
}
