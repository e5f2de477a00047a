/*
 * One data product offer, built by Json.NET through the marked constructor. The property names,
 * including the Field suffix, are the JSON keys, since no renaming attribute is used and the
 * setters are private.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class AvailableDataProductsResponse
    {
        public string customerTypeField { get; private set; }
        public long idField { get; private set; }
        public double mRCField { get; private set; }
        public string product_IdentifierField { get; private set; }
        public string product_NameField { get; private set; }

        [JsonConstructor]
        public AvailableDataProductsResponse(string customerTypeField, long idField, double mRCField, string product_IdentifierField, string product_NameField)
        {
            this.customerTypeField = customerTypeField;
            this.idField = idField;
            this.mRCField = mRCField;
            this.product_IdentifierField = product_IdentifierField;
            this.product_NameField = product_NameField;
        }
    }
}
