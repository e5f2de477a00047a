/*
 * Identifies a selected bundle by a long ID and a type string.
 */
namespace Selfcare.PCL.Legacy.DAL.Models.SecurityLayer
{
    public class NetworkJourneySelectedBundle
    {
        public NetworkJourneySelectedBundle(long id, string type)
        {
            this.id = id;
            this.type = type;
        }

        public long id { get; set; }
        public string type { get; set; }
    }
}
