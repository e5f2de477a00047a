/*
 * Holds one data bundle's usage as a record whose values are set once in the constructor. It
 * stores two names (NameEn, NameAr), the consumed and total amounts as numbers, and the display
 * text for each. All setters are private, so the values can't be changed after construction.
 */
namespace Selfcare.BL.App
{
    public class DataPlanBundle
    {
        public string NameEn { get; private set; }
        public string NameAr { get; private set; }
        public double Consumed { get; private set; }
        public string ConsumedText { get; private set; }
        public double Total { get; private set; }
        public string TotalText { get; private set; }

        public DataPlanBundle(string nameEn, string nameAr, double consumed, string consumedText, double total, string totalText)
        {
            NameEn = nameEn;
            NameAr = nameAr;
            Consumed = consumed;
            ConsumedText = consumedText;
            Total = total;
            TotalText = totalText;
        }
    }
}
