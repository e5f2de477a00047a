/*
 * Product options for number porting: a token plus lists of connection types, operators and
 * subscriptions, each mapped from camelCase JSON keys. Operators and subscriptions derive from
 * Matrixx20PickerItem and override ItemName with Name and Title respectively.
 */
using Newtonsoft.Json;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using System.Collections.Generic;

namespace Selfcare.PCL.Legacy.DAL.Models.MNP
{
    public class MNPProductDetailResponse
    {
        [JsonProperty("mnpToken")]
        public string MNPToken { get; set; }

        [JsonProperty("connections")]
        public List<ConnectionModel> Connections { get; set; }

        [JsonProperty("operators")]
        public List<OperatorModel> Operators { get; set; }

        [JsonProperty("subscriptions")]
        public List<SubscriptionModel> Subscriptions { get; set; }
    }
    /// <summary>
    /// A plain option with a key; unlike the other two lists, it is not a picker item.
    /// </summary>
    public class ConnectionModel 
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("connectionKey")]
        public string ConnectionKey { get; set; }
    }
    public class OperatorModel:Matrixx20PickerItem 
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("image")]
        public string Image { get; set; }


        [JsonProperty("operatorKey")]
        public string OperatorKey { get; set; }

        /// <summary>
        /// The picker text is the operator's Name; a null name gives a null ItemName.
        /// </summary>
        public override string ItemName => Name;
    }
    public class SubscriptionModel: Matrixx20PickerItem
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("subscriptionKey")]
        public string SubscriptionKey { get; set; }

        /// <summary>
        /// The picker text is the subscription's Title.
        /// </summary>
        public override string ItemName => Title;
    }
}
