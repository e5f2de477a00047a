/*
 * Builds a request of voice, data and text grant amounts from a list of Matrixx BYOP config
 * entries, serialized under the JsonProperty names.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Selfcare.Matrixx.BL;

namespace Selfcare.Lorredor.DAL
{
    public class ByopPriceRequest
    {
        [JsonProperty("voiceGrant")]
        public double VoiceGrant { get; private set; }

        [JsonProperty("dataGrant")]
        public double DataGrant { get; private set; }

        [JsonProperty("textGrant")]
        public double TextGrant { get; private set; }

        public ByopPriceRequest(List<MatrixxByopConfig> byopConfigs)
        {
            // Each entry fills the grant matching its type. A type seen twice keeps the last
            // value, other types are skipped, and a grant with no entry stays 0. A null list makes
            // the foreach throw.
            foreach (var config in byopConfigs)
            {
                switch (config.GrantTypeEnum)
                {
                    case MatrixxByopTypeEnum.DATAGRANT: DataGrant = config.Value; break;
                    case MatrixxByopTypeEnum.SMSGRANT: TextGrant = config.Value; break;
                    case MatrixxByopTypeEnum.VOICEGRANT: VoiceGrant = config.Value; break;
                }
            }
        }
    }
}
