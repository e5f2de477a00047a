/*
 * Journey holds a journey name, token and device ID. JourneyDataManager gives one process-wide
 * holder for the current Journey, created the first time Instance is read.
 */
namespace Selfcare.PCL.Legacy.DAL.Models.SecurityLayer
{
    public class Journey
    {
        public string name { get; set; }
        public string token { get; set; }
        public string deviceId { get; set; }

        /// <summary>
        /// Stores the three values unchanged; the parameterless constructor below leaves all of
        /// them null.
        /// </summary>
        public Journey(string name,string token, string deviceId)
        {
            this.name = name;
            this.token = token;
            this.deviceId = deviceId;
        }
        public Journey()
        {
        }
    }

   
    public class JourneyDataManager
    {
        private static JourneyDataManager instance;
        public Journey journey { get; set; }
        public static JourneyDataManager Instance
        {
            get
            {
                // On the first read the holder is created with a blank Journey, so journey is
                // non-null unless a caller later sets it to null.
                if (instance == null)
                {
                    instance = new JourneyDataManager()
                    {
                        journey = new Journey()
                    };
                }
                return instance;
            }
        }
    }

}
