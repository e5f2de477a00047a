/*
 * Add-on getters for a long offer id, a name and a double price.
 */
namespace Selfcare.Matrixx.DAL
{
    public interface IAddons
    {
        long AddonOfferId { get; }
        string AddonName { get; }
        double AddonPrice { get; }
    }
}
