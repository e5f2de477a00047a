namespace Selfcare.PCL.Legacy.DAL.Models
{
    /// <summary>
    /// A benefit as the benefits list shows it, made from a Benefits entry of the answer.
    /// </summary>
    public class BenefitsItem
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public double DiscountAmount { get; set; }
        public string ImageGUID { get; set; }
        public string ButtonLabel { get; set; }
        public string RedirectKey { get; set; }
        public string RedirectUrl { get; set; }
    }
}
