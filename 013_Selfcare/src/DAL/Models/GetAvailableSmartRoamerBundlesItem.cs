/*
 * Immutable item for one smart roamer bundle offer, filled by Json.NET through the marked
 * constructor. The property names keep the server's "Field"-suffixed keys.
 */
using Selfcare.BL.App;

namespace Selfcare.DAL.Models
{
    using Newtonsoft.Json;

    public class GetAvailableSmartRoamerBundlesItem
    {
        public string customerTypeField { get; private set; }

        public int idField { get; private set; }
        
        public double mRCField { get; private set; }

        public string product_IdentifierField { get; private set; }

        public string product_NameField { get; private set; }
        
                
        /// <summary>
        /// Json.NET matches these parameters to JSON keys by name, so renaming a parameter stops
        /// that value from being filled.
        /// </summary>
        [JsonConstructor]
        public GetAvailableSmartRoamerBundlesItem(string customerTypeField, int idField, double mRCField, string product_IdentifierField, string product_NameField)
        {
            this.customerTypeField = customerTypeField;
            this.idField = idField;
            this.mRCField = mRCField;
            this.product_IdentifierField = product_IdentifierField;
            this.product_NameField = product_NameField;
            
        }
    }

}
