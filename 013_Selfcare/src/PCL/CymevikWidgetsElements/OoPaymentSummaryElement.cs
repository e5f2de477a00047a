namespace Selfcare.PCL.CymevikWidgetsElements
{
    /// <summary>
    /// One line of a payment summary: a title and an amount already formatted for display.
    /// </summary>
    public class OoPaymentSummaryElement
    {
        public string Title { get; set; }
        public string Value { get; set; }
        public bool IsVatIncluded { get; set; }

        public OoPaymentSummaryElement(string title, string value, bool isVatIncluded)
        {
            Title = title;
            Value = value;
            IsVatIncluded = isVatIncluded;
        }
    }
}
