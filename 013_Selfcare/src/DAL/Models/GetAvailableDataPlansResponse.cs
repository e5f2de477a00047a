/*
 * Describes one data plan with a customer type, a long id, a price in mrcField, a product
 * identifier and a product name, all set once through private setters.
 * GetAvailableDataProductsResponse has the same five fields plus terms, nullable flags and
 * interface members.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class GetAvailableDataPlansResponse
    {
        public string customerTypeField { get; private set; }
        public long idField { get; private set; }
        public double mrcField { get; private set; }
        public string productIdentifierField { get; private set; }
        public string productNameField { get; private set; }

        public GetAvailableDataPlansResponse(
            string customerTypeField,
            long idField,
            double mrcField,
            string productIdentifierField,
            string productNameField)
        {
            this.customerTypeField = customerTypeField;
            this.idField = idField;
            this.mrcField = mrcField;
            this.productIdentifierField = productIdentifierField;
            this.productNameField = productNameField;
        }
    }
}
