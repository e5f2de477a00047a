/*
 * Reads a view cart reply. ViewCartResponse holds the cart's id, timestamps, timer, total price,
 * count and quantity, an items list and a billing address. Each Item carries a product's sku,
 * name, price, template id, VAT total and the numbers in it. Those numbers are
 * CartNumberInformation entries with cost, VAT cost and vanity level. Qty, Status and
 * CustomAttributes are typed object, so Newtonsoft stores whatever token arrives, and callers must
 * check its type before use.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class Item
    {
        [JsonProperty("item_id")]
        public string Item_id { get; set; }

        [JsonProperty("sku")]
        public string Sku { get; set; }

        /// <summary>
        /// A reply of 2 arrives here as a boxed long, "2" as a string, and a JSON object as a
        /// JObject.
        /// </summary>
        [JsonProperty("qty")]
        public object Qty { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("price")]
        public string Price { get; set; }

        [JsonProperty("status")]
        public object Status { get; set; }

        [JsonProperty("templateId")]
        public string TemplateId { get; set; }

        [JsonProperty("numbersInfo")]
        public List<CartNumberInformation> NumbersInfo { get; set; }

        /// <summary>
        /// The totalVatPrice key fills VatPrice, a double, while the costs in CartNumberInformation
        /// are floats.
        /// </summary>
        [JsonProperty("totalVatPrice")]
        public double VatPrice { get; set; }
    }

    public class CartNumberInformation
    {
        [JsonProperty("number")]
        public string Number { get; set; }

        /// <summary>
        /// Cost and TotalVatCost are floats, so a missing key leaves them at 0.
        /// </summary>
        [JsonProperty("cost")]
        public float Cost { get; set; }

        [JsonProperty("totalVatCost")]
        public float TotalVatCost { get; set; }

        [JsonProperty("vanityLevel")]
        public string VanityLevel { get; set; }
    }

    public class BillingAddress
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("regionId")]
        public string RegionId { get; set; }

        [JsonProperty("regionCode")]
        public string RegionCode { get; set; }

        [JsonProperty("region")]
        public string Region { get; set; }

        [JsonProperty("countryId")]
        public string CountryId { get; set; }

        /// <summary>
        /// Any JSON shape is accepted here and kept as a JToken-based value rather than mapped to a
        /// type.
        /// </summary>
        [JsonProperty("customAttributes")]
        public object CustomAttributes { get; set; }

        [JsonProperty("street")]
        public List<string> Street { get; set; }

        [JsonProperty("postcode")]
        public string Postcode { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("firstname")]
        public string Firstname { get; set; }

        [JsonProperty("lastname")]
        public string Lastname { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("telephone")]
        public string Telephone { get; set; }

        [JsonProperty("wilayaName")]
        public string WilayaName { get; set; }

        [JsonProperty("wayNumber")]
        public string WayNumber { get; set; }

        [JsonProperty("governorateId")]
        public string GovernorateId { get; set; }

        [JsonProperty("governorateName")]
        public string GovernorateName { get; set; }

        [JsonProperty("wilayaId")]
        public string WilayaId { get; set; }
    }

    public class ViewCartResponse
    {
        /// <summary>
        /// The cart id is an int here, while ViewCartIdResponse reads cartId as a string.
        /// </summary>
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("createdOn")]
        public string CreatedOn { get; set; }

        [JsonProperty("updatedOn")]
        public string UpdatedOn { get; set; }

        [JsonProperty("timer")]
        public int Timer { get; set; }

        [JsonProperty("totalCartprice")]
        public double TotalCartprice { get; set; }

        /// <summary>
        /// Count arrives as a string, so it must be parsed before any arithmetic.
        /// </summary>
        [JsonProperty("count")]
        public string Count { get; set; }

        /// <summary>
        /// Like Item.Qty, this holds whatever token arrives, such as a long, a string or a JObject.
        /// </summary>
        [JsonProperty("qty")]
        public object Qty { get; set; }

        [JsonProperty("items")]
        public List<Item> Items { get; set; }

        /// <summary>
        /// billing_address is a snake_case key, like item_id in Item, while the other keys here are
        /// camelCase.
        /// </summary>
        [JsonProperty("billing_address")]
        public BillingAddress BillingAddress { get; set; }

        /// <summary>
        /// A reply without the active key leaves Active false, as with any non-nullable bool.
        /// </summary>
        [JsonProperty("active")]
        public bool Active { get; set; }
    }
}
