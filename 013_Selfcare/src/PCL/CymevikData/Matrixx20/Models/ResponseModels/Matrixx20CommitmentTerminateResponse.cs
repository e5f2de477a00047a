/*
 * JSON model with one public boolean field telling whether the device was terminated.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20CommitmentTerminateResponse
    {
        [JsonProperty("hasDeviceTerminated")]
        public bool HasDeviceTerminated;
    }
}
