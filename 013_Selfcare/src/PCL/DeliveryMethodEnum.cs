/*
 * Delivery methods numbered 0 to 4, where Home is the default.
 */
namespace Selfcare.PCL
{
    public enum DeliveryMethodEnum
    {
        Home,
        Checkout,
        Delivery,
        Pickup,
        Store
    }
}
