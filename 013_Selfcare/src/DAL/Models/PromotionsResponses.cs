/*
 * Onboarding responses. OBChooseProductResponse lists OBChooseProduct entries together with an
 * onboarding token. Each product has a title, description, image, redirection key, payment type
 * id, line flow, and two SIM detail lists, simDetails and iosSimDetails. OBSelectIDResponse
 * carries ID options and countries, and OBSIMValidateResponse reports a SIM check. OBOrderSummary
 * is a plain title, description and image triple.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Selfcare.PCL;
using Selfcare.PCL.CymevikData;

namespace Selfcare.DAL.Models
{
    public class OBChooseProduct
    {
        public string title { get; set; }
        public string description { get; set; }
        public string image { get; set; }
        public string redirectionKey { get; set; }
        public long paymentTypeId { get; set; }
        public List<OBSIMDetails> simDetails { get; set; }
        public List<OBSIMDetails> iosSimDetails { get; set; }
        public string lineFlow { get; set; }
        /// <summary>
        /// The constructor takes every property, so Json.NET fills each one from the JSON key with
        /// the same name.
        /// </summary>
        [JsonConstructor]
        public OBChooseProduct(string title, string description, string image, string redirectionKey, long paymentTypeId,
                               List<OBSIMDetails> simDetails, List<OBSIMDetails> iosSimDetails, string lineFlow)
        {
            this.title = title;
            this.description = description;
            this.image = image;
            this.redirectionKey = redirectionKey;
            this.paymentTypeId = paymentTypeId;
            this.simDetails = simDetails;
            this.iosSimDetails = iosSimDetails;
            this.lineFlow = lineFlow;
        }
    }

    public class OBChooseProductResponse
    {
        public List<OBChooseProduct> products { get; set; }
        public string onboardingToken { get; set; }
        [JsonConstructor]
        public OBChooseProductResponse(List<OBChooseProduct> products, string onboardingToken)
        {
            this.products = products;
            this.onboardingToken = onboardingToken;
        }
    }

    /// <summary>
    /// Has no constructor, so Json.NET and callers use the default one and set properties directly.
    /// </summary>
    public class OBOrderSummary
    {
        public string Title { get; set; }
        public string Desc { get; set; }
        public string Image { get; set; }
    }

    public class OBSelectIDResponse
    {
        public List<OptionsDetails> options { get; set; }
        public List<CountriesDetails> countries { get; set; }
        [JsonConstructor]
        public OBSelectIDResponse(List<OptionsDetails> options, List<CountriesDetails> countries)
        {
            this.options = options;
            this.countries = countries;
        }
    }

	/// <summary>
	/// Only validity is a property; status, message, statusCode and msisdn are public fields, and
	/// Json.NET reads and writes both kinds.
	/// </summary>
	public class OBSIMValidateResponse
	{
		public bool validity { get; set; }
		public string status;
		public string message;
		public int statusCode;
		public string msisdn;

		[JsonConstructor]
		public OBSIMValidateResponse(bool validity, string status, string message, int statusCode, string msisdn)
		{
			this.validity = validity;
			this.status = status;
			this.message = message;
			this.statusCode = statusCode;
			this.msisdn = msisdn;
		}
	}
}
