/*
 * Targeting rules for an offer: a canUserOffer flag with a reason, and lists of allowed
 * subscription types, channels, statuses, product families and user types.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Selfcare.BL.Enum;

namespace Selfcare.DAL.Models
{
    public class Segmentation
    {
        public bool canUserOffer { get; set; }
        public string reason { get; set; }
        public IList<SubscriptionType> subscriptions { get; set; }
        public IList<SegmentationChannel> channels { get; set; }
        public IList<SegmentationStatus> statuses { get; set; }
        public IList<SegmentationProductFamily> productFamily { get; set; }
        public IList<SegmentationUserType> userTypes { get; set; }

        public Segmentation() { }

        /// <summary>
        /// The assignments run in a different order from the parameters, but each parameter goes to
        /// its matching property, so Json.NET fills all seven by name.
        /// </summary>
        [JsonConstructor]
        public Segmentation(bool canUserOffer, string reason, IList<SubscriptionType> subscriptions, IList<SegmentationChannel> channels,
                            IList<SegmentationStatus> statuses, IList<SegmentationProductFamily> productFamily, IList<SegmentationUserType> userTypes)
        {
            this.canUserOffer = canUserOffer;
            this.reason = reason;
            this.channels = channels;
            this.statuses = statuses;
            this.productFamily = productFamily;
            this.subscriptions = subscriptions;
            this.userTypes = userTypes;
        }
    }
}
