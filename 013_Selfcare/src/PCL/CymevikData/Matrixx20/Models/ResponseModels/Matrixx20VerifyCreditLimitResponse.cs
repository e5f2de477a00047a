/*
 * Reads the result of a credit limit check: whether a security deposit is needed, its value, the
 * initial credit limit and the price of the products, held as one flag and plain doubles.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20VerifyCreditLimitResponse
    {
        [JsonProperty("securityDepositRequired")]
        public bool SecurityDepositRequired { get; set; }

        [JsonProperty("securityDepositValue")]
        public double SecurityDepositValue { get; set; }

        [JsonProperty("initialCreditLimit")]
        public double InitialCreditLimit { get; set; }

        [JsonProperty("productsPrice")]
        public double ProductsPrice { get; set; }
    }
}
