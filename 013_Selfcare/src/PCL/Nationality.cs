/*
 * Type with no data or behavior; it has only a parameterless constructor.
 */
namespace Selfcare.PCL
{
    public class Nationality
    {
        public Nationality()
        {
        }
    }
}
