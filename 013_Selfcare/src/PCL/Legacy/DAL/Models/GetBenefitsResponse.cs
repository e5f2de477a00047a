using Selfcare.PCL.CymevikCore.Models.AfterSales.AppRechargeGifts;
using System.Collections.Generic;

namespace Selfcare.PCL.Legacy.DAL.Models
{
    /// <summary>
    /// GetBenefitsResponse.
    /// </summary>
    public class GetBenefitsResponse
    {
        [Newtonsoft.Json.JsonProperty("benefits")]
        public List<Benefits> Benefits { get; set; }

        [Newtonsoft.Json.JsonProperty("message")]
        public string Message { get; set; }

        [Newtonsoft.Json.JsonProperty("fixedLine")]
        public FixedLine FixedLineData { get; set; }
        /// <summary>
        /// A null MegaPromo is left out when serializing, while the other fields are written as
        /// null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("megaPromo", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MegaPromoResponse MegaPromo { get; set; }
    }

    /// <summary>
    /// FixedLine.
    /// </summary>
    public class FixedLine
    {
        /// <summary>
        /// Gets or sets the msisdn.
        /// </summary>
        /// <value>The msisdn.</value>
        [Newtonsoft.Json.JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>The message.</value>
        [Newtonsoft.Json.JsonProperty("message")]
        public string Message { get; set; }
    }

    /// <summary>
    /// Benefits.
    /// </summary>
    public class Benefits
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [Newtonsoft.Json.JsonProperty("id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        [Newtonsoft.Json.JsonProperty("title")]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        /// <value>The quantity.</value>
        [Newtonsoft.Json.JsonProperty("quantity")]
        public string Quantity { get; set; }

        /// <summary>
        /// Gets or sets the discount.
        /// </summary>
        /// <value>The discount.</value>
        [Newtonsoft.Json.JsonProperty("discountAmount")]
        public double DiscountAmount { get; set; }

        [Newtonsoft.Json.JsonProperty("icon")]
        public string Icon { get; set; }

        [Newtonsoft.Json.JsonProperty("buttonLabel")]
        public string ButtonLabel { get; set; }

        [Newtonsoft.Json.JsonProperty("redirectKey")]
        public string RedirectKey { get; set; }
        [Newtonsoft.Json.JsonProperty("redirectUrl")]
        public string RedirectUrl { get; set; }
    }
}
