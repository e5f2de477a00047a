/*
 * A store location whose members have private setters, so the constructor is the only place they
 * are set. Coordinates stay strings and are not parsed here; the four name fields are ServiceName
 * values.
 */
using Newtonsoft.Json;
using Selfcare.BL;

namespace Selfcare.DAL.Models
{
    /// <summary>
    ///   Stores [BRANCHES]
    /// </summary>
    public class Branch
    {
        /// <summary>
        /// Distance is a plain double carried as given; no unit or calculation for it appears in
        /// this class.
        /// </summary>
        public double distance { get; private set; }
        public int id { get; private set; }
        public string identity { get; private set; }
        public ServiceName name1 { get; private set; }
        public ServiceName name2 { get; private set; }
        public ServiceName name3 { get; private set; }
        public ServiceName name4 { get; private set; }
        public string latitude { get; private set; }
        public string longitude { get; private set; }

        public Branch(double distance, int id, string identity, ServiceName name1,
            ServiceName name2, ServiceName name3, ServiceName name4, string latitude, string longitude)
        {
            this.id = id;
            this.distance = distance;
            this.identity = identity;
            this.name1 = name1;
            this.name2 = name2;
            this.name3 = name3;
            this.name4 = name4;
            this.latitude = latitude;
            this.longitude = longitude;
        }
    }
}
