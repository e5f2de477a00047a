using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData
{
    /// <summary>
    /// Request to update the identity document on record: the customer's personal information and the scan data.
    /// </summary>
    public class UpdateRequestModel
    {
        [JsonProperty("personalInformation")]
        public PersonalInformation PersonalInformation { get; set; }
        [JsonProperty("veltezo")]
        public Veltezo Veltezo { get; set; }

        public UpdateRequestModel(PersonalInformation personalInformation, Veltezo veltezo)
        {
            PersonalInformation = personalInformation;
            Veltezo = veltezo;
        }
    }
}
