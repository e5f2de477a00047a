using Selfcare.PCL.CymevikData.Enums;
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// A credit limit the customer may choose, with the deposit it needs.
    /// </summary>
    public class Matrixx20CreditLimitOption
    {
        [JsonProperty("creditLimitValue")]
        public double CreditLimitValue { get; set; }
        [JsonProperty("securityDeposit")]
        public double SecurityDeposit { get; set; }
        [JsonProperty("collateralType")]
        public CollateralType CollateralType { get; set; }
    }
}
