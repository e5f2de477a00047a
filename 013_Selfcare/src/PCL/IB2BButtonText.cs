/*
 * Exposes a single settable button label string.
 */
namespace Selfcare.PCL
{
    public interface IB2BButtonText
    {        
        string ButtonText { get; set; }        
    }
}
