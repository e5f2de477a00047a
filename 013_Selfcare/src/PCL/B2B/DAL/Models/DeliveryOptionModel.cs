/*
 * Holds one delivery choice, built by a single constructor call that sets every property. The
 * isSelected argument is optional and defaults to false.
 */
namespace Selfcare.PCL.B2B.DAL.Models
{
    public class DeliveryOptionModel
    {
        /// <summary>
        /// carrierCode and methodCode land in ShippingCarrierCode and ShippingMethodCode, and the
        /// class has no parameterless constructor.
        /// </summary>
        public DeliveryOptionModel(int id, string header, string duration, string cost, float price, string image, string carrierCode, string methodCode, bool isSelected = false)
        {
            Id = id;
            Header = header;
            Duration = duration;
            Cost = cost;
            Price = price;
            Image = image;
            ShippingCarrierCode = carrierCode;
            ShippingMethodCode = methodCode;
            IsSelected = isSelected;
        }

        public int Id { get; set; }
        public string Header { get; set; }
        public string Duration { get; set; }
        /// <summary>
        /// Cost is text while Price is a float, and each is set separately.
        /// </summary>
        public string Cost { get; set; }
        public float Price { get; set; }
        public string Image { get; set; }
        public bool IsSelected { get; set; }
        public string ShippingCarrierCode { get; set; }
        public string ShippingMethodCode { get; set; }
    }
}
