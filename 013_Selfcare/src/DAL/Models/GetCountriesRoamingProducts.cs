/*
 * Models roaming offers grouped by country. GetCountriesRoamingProducts<T> pairs a country's id,
 * code and name with a list of product type T. The two product classes are the postpaid and
 * prepaid shapes of that T, and each maps its own server fields onto the shared IRoamingProduct
 * members so callers can handle both alike. Postpaid products fill several of those members with
 * fixed values. Prepaid products turn numeric fields into strings.
 */
using Selfcare.BL.App;
using Selfcare.DAL.Models;
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    public class GetCountriesRoamingProducts<T>
    {
        public long id { get; private set; }
        public string code { get; private set; }
        public string name { get; private set; }
        /// <summary>
        /// Keeps the list passed to the constructor as is; a null list stays null.
        /// </summary>
        public List<T> products { get; private set; }

        public GetCountriesRoamingProducts(long id, string code, string name, List<T> products)
        {
            this.id = id;
            this.code = code;
            this.name = name;
            this.products = products;
        }
    }

    public class PostpaidRoamingProducts : IRoamingProduct
    {
        public string customerTypeField { get; private set; }

        public int idField { get; private set; }

        public double mrcField { get; private set; }

        public string productIdentifierField { get; private set; }

        public string productNameField { get; private set; }

        public bool isVatIncluded { get; private set; }

        /// <summary>
        /// Mirrors isVatIncluded under the name the interface expects.
        /// </summary>
        public bool vatIncluded => isVatIncluded;

        /// <summary>
        /// Id and RoamingOfferIdentifier both return the product identifier, so for postpaid items
        /// the two can't be told apart.
        /// </summary>
        public string Id => productIdentifierField;

        public string RoamingOfferName => productNameField;

        /// <summary>
        /// The postpaid data has one name only, so the Arabic name repeats the English product
        /// name.
        /// </summary>
        public string RoamingOfferNameAr => productNameField;

        public string RoamingOfferIdentifier => productIdentifierField;

        /// <summary>
        /// Postpaid items expose no price, category or end date through the interface: Price and
        /// RoamingBundleCategory are empty strings and EndDate is 0. The charge stays in mrcField.
        /// </summary>
        public string Price => "";

        public string RoamingBundleCategory => "";

        public long EndDate => 0;

        public PostpaidRoamingProducts(string customerTypeField, int idField, double mrcField, string productIdentifierField, string productNameField, bool isVatIncluded)
        {
            this.customerTypeField = customerTypeField;
            this.idField = idField;
            this.mrcField = mrcField;
            this.productIdentifierField = productIdentifierField;
            this.productNameField = productNameField;
            this.isVatIncluded = isVatIncluded;
        }
    }

    public class PrepaidRoamingProducts : IRoamingProduct
    {

        public string attributeLevel { get; private set; }
        public string bundleCategory { get; private set; }
        public string bundlePlanNameAr { get; private set; }
        public string bundlePlanNameEn { get; private set; }
        public string descriptionEn { get; private set; }
        public string descriptionAr { get; private set; }
        public long id { get; private set; }
        public string planConfName { get; private set; }
        public double price { get; private set; }
        public bool isVatIncluded { get; private set; }

        public bool vatIncluded => isVatIncluded;

        /// <summary>
        /// Converts the numeric id to text, so Id is never null for prepaid items.
        /// </summary>
        public string Id => id.ToString();

        public string RoamingOfferName => bundlePlanNameEn;

        public string RoamingOfferDsecription => descriptionEn;

        public string RoamingOfferDsecriptionAr => descriptionAr;

        public string RoamingOfferNameAr => bundlePlanNameAr;

        public string RoamingOfferIdentifier => planConfName;

        /// <summary>
        /// double.ToString uses the current culture, so 12.5 can come out as "12.5" or "12,5"
        /// depending on the device locale.
        /// </summary>
        public string Price => price.ToString();

        public string RoamingBundleCategory => bundleCategory;

        /// <summary>
        /// The monthly charge, kept apart from price and set by its own constructor parameter.
        /// </summary>
        public double mrcField { get; private set; }


        public PrepaidRoamingProducts(string attributeLevel, string bundleCategory, string bundlePlanNameAr, string RoamingOfferDsecription, string bundlePlanNameEn, long id, string planConfName, string descriptionEn, string descriptionAr, double price, bool isVatIncluded, double mrcField)
        {
            this.attributeLevel = attributeLevel;
            this.bundleCategory = bundleCategory;
            this.bundlePlanNameAr = bundlePlanNameAr;
            this.bundlePlanNameEn = bundlePlanNameEn;
            this.id = id;
            this.planConfName = planConfName;
            this.descriptionEn = descriptionEn;
            this.descriptionAr = descriptionAr;
            this.price = price;
            this.isVatIncluded = isVatIncluded;
            this.mrcField = mrcField;
        }
    }
}
