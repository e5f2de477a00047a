using Selfcare.PCL;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.Utils;
using Selfcare.PCL.Utils.Digital;
using Selfcare.Utils;
using Xunit;

namespace Selfcare.Tests.Managers013
{
    // The order facade reads the cart the builders make: the SIM replacement's payment state, the
    // number products of a new line, and the line type of an ordinary and a ported number.
    public class RequestBuilderTests
    {
        [Theory]
        [InlineData("3.5", false, true, "UNPAID", 3.5)]
        [InlineData("3.5", false, false, "PAID", 3.5)]
        [InlineData("0", true, false, "UNPAID", 0)]
        public void SIM_replacement_payment(string price, bool free, bool beforePayment, string status, double amount)
        {
            SimReplacementDataManager.Clear();
            SimReplacementDataManager.Instance.price = price;
            SimReplacementDataManager.Instance.isFreeSim = free;

            var info = DigitalRequestBuilder.Instance.getESIMPaymentInfo(beforePayment);

            Assert.Equal(status, info.PaymentStatus);
            Assert.Equal(amount, info.RegularPrice);
            Assert.Equal(status == "PAID", info.PaidDate > 0);
        }

        [Fact]
        public void Replacement_SIM_is_one_product_for_the_number()
        {
            SimReplacementDataManager.Clear();
            SimReplacementDataManager.Instance.msisdn = "91234567";
            SimReplacementDataManager.Instance.id = 42;
            SimReplacementDataManager.Instance.price = "2";

            var items = DigitalRequestBuilder.Instance.GeteSIMProductItmes();

            var product = Assert.Single(Assert.Single(Assert.Single(items).ProductOffering).Product);
            Assert.Equal("SIM", product.ItemType);
            Assert.Equal("42", product.BundleId);
            Assert.Contains(product.ProductSpecification.AdditionalInformation, info => info.Name == "MSISDN" && info.Value == "91234567");
        }

        [Theory]
        [InlineData(true, false, true, "Vanity Reservation")]
        [InlineData(false, false, false, "Non-Vanity Reservation")]
        public void Reserved_number_product(bool silver, bool bronze, bool vanity, string reservation)
        {
            var number = new Matrixx20ReservedNumber { Msisdn = "91234567", IsSilver = silver, IsBronze = bronze, Price = vanity ? 10 : 0 };

            var product = DigitalRequestBuilder.GetMSISDNCatalog(number, Matrixx20SubscriptionTypeEnum.POSTPAID);

            Assert.Equal("MSISDN", product.ItemType);
            Assert.Equal("2", product.SequenceId);
            Assert.Equal(vanity, product.IsVanityNumber);
            Assert.Equal(reservation, product.ReservationType);
            Assert.Equal("Postpaid", product.LineType);
        }

        [Theory]
        [InlineData(Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL, "Prepaid", "Postpaid")]
        [InlineData(Matrixx20SubscriptionTypeEnum.PREPAID, "Prepaid", "Prepaid")]
        [InlineData(Matrixx20SubscriptionTypeEnum.POSTPAID, "Postpaid", "Postpaid")]
        public void Line_type_of_new_and_ported_lines(Matrixx20SubscriptionTypeEnum type, string digital, string ported)
        {
            Assert.Equal(digital, DigitalRequestBuilder.GetSimCatalog(type, "ESIM").LineType);
            Assert.Equal(ported, DigitalMNPRequestBuilder.GetSimCatalog(type, "ESIM").LineType);
        }
    }
}
