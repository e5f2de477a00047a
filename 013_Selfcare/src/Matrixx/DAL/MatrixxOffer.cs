/*
 * Builds the offer entries sent in payment and migration requests, either from a BL bundle or from
 * a BYOP plan. Each constructor fills a different subset of members; unset ones stay null or
 * false.
 */
using Selfcare.Matrixx.BL;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.Matrixx.DAL
{
    public class MatrixxOffer
    {
        [JsonProperty("offerID")]
        public long? offerID { get; private set; }
        [JsonProperty("offerDesc")]
        public string offerDesc { get; private set; }
        [JsonProperty("offerRecurring")]
        public bool offerRecurring { get; private set; }
        [JsonProperty("offerAttrs")]
        public Dictionary<string, string> offerAttrs { get; private set; }


        public MatrixxOffer(long offerId)
        {
            offerID = offerId;
        }

        /// <summary>
        /// Takes the BL bundle type, not the DAL MatrixxBundle of this namespace; a one-time bundle
        /// becomes non-recurring.
        /// </summary>
        public MatrixxOffer(BL.MatrixxBundle basePlan)
        {
            offerID = basePlan.Id;
            offerDesc = basePlan.Name;
            offerRecurring = !basePlan.IsOneTime;
        }

        /// <summary>
        /// offerID stays null here; the plan is described only through offerAttrs.
        /// </summary>
        public MatrixxOffer(MatrixxByopPlan byopPlan)
        {
            offerRecurring = !byopPlan.OneTime;
            offerAttrs = new Dictionary<string, string>();
            foreach (BL.MatrixxByopConfig grantConfig in byopPlan.GrantConfigs)
            {
                // Keys are the enum names; other grant types are skipped, and a repeated type
                // makes Dictionary.Add throw ArgumentException.
                switch (grantConfig.GrantTypeEnum)
                {
                    case MatrixxByopTypeEnum.DATAGRANT:
                        // Formats the value with the current culture's default text form.
                        offerAttrs.Add(MatrixxByopTypeEnum.DATAGRANT.ToString(), string.Format("{0}", grantConfig.Value));
                        break;
                    case MatrixxByopTypeEnum.SMSGRANT:
                        offerAttrs.Add(MatrixxByopTypeEnum.SMSGRANT.ToString(), string.Format("{0}", grantConfig.Value));
                        break;
                    case MatrixxByopTypeEnum.VOICEGRANT:
                        offerAttrs.Add(MatrixxByopTypeEnum.VOICEGRANT.ToString(), string.Format("{0}", grantConfig.Value));
                        break;
                }
            }
        }
    }
}
