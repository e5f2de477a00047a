/*
 * One available vanity number with its price as a float and the vanity type's id and description.
 * All properties are public and are set by the constructor.
 */
using Newtonsoft.Json;
using Selfcare.BL;

namespace Selfcare.DAL.Models
{
    /// <summary>
    ///   VANITY NUMBER [SEARCH]
    /// </summary>
    public class ReservedNumberAvailability
    {
        public string number { get; set; }
        public float price { get; set; }
        public string vanityTypeDesc { get; set; }
        public int vanityTypeID { get; set; }

        public ReservedNumberAvailability(string number, float price, string vanityTypeDesc, int vanityTypeID)
        {
            this.number = number;
            this.price = price;
            this.vanityTypeDesc = vanityTypeDesc;
            this.vanityTypeID = vanityTypeID;
        }
    }
}
