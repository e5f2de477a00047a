/*
 * Request body for saving shipping details for a cart. It carries the recipient's name and contact
 * details, the address parts, map coordinates, and the chosen carrier, method and price. It also
 * carries the crn, telcoAdminNumber, storeId and cartId that tie it to the order. Every field is a
 * string except Street, so ShippingPrice, Latitude and Longitude travel as text, and unset fields
 * serialise as JSON null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class SaveShippingInfoRequest
    {
        [JsonProperty("region")]
        public string Region { get; set; }

        [JsonProperty("countryId")]
        public string CountryId { get; set; }

        [JsonProperty("regionName")]
        public string RegionName { get; set; }

        [JsonProperty("wilayaName")]
        public string WilayaName { get; set; }

        [JsonProperty("apartmentNumber")]
        public string ApartmentNumber { get; set; }

        [JsonProperty("cityName")]
        public string CityName { get; set; }

        [JsonProperty("houseBuildingNumber")]
        public string HouseBuildingNumber { get; set; }

        [JsonProperty("wayNumber")]
        public string WayNumber { get; set; }

        /// <summary>
        /// Governorate and wilaya each come as an id and name pair, matching the fields of
        /// BillingAddress in the cart reply.
        /// </summary>
        [JsonProperty("governorateId")]
        public string GovernorateId { get; set; }

        [JsonProperty("governorateName")]
        public string GovernorateName { get; set; }

        [JsonProperty("wilayaId")]
        public string WilayaId { get; set; }

        /// <summary>
        /// Street is a JSON array of address lines: an empty list serialises as [] and an unset one
        /// as null.
        /// </summary>
        [JsonProperty("street")]
        public List<string> Street { get; set; }

        /// <summary>
        /// The key here is postCode in camelCase, whereas BillingAddress reads postcode in lower
        /// case.
        /// </summary>
        [JsonProperty("postCode")]
        public string PostCode { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("firstName")]
        public string FirstName { get; set; }

        [JsonProperty("lastName")]
        public string LastName { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("telephone")]
        public string Telephone { get; set; }

        [JsonProperty("shippingCarrierCode")]
        public string ShippingCarrierCode { get; set; }

        [JsonProperty("shippingMethodCode")]
        public string ShippingMethodCode { get; set; }

        [JsonProperty("shippingPrice")]
        public string ShippingPrice { get; set; }

        [JsonProperty("latitude")]
        public string Latitude { get; set; }

        [JsonProperty("longitude")]
        public string Longitude { get; set; }

        [JsonProperty("crn")]
        public string Crn { get; set; }

        [JsonProperty("telcoAdminNumber")]
        public string TelcoAdminNumber { get; set; }

        [JsonProperty("storeId")]
        public string StoreId { get; set; }

        [JsonProperty("cartId")]
        public string CartId { get; set; }
    }
}
