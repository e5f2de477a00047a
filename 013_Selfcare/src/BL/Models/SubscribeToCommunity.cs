/*
 * Builds the JSON request bodies for subscribing a user's number to a community offer.
 * SubscribeToCommunity can be filled in two ways. The bundle way uses a category and a
 * configuration name and leaves Offers null. The plan way uses a MatrixxByopPlan, leaves the
 * bundle fields null and puts one offer built from the plan in Offers. Its setters are private, so
 * values are fixed once a constructor runs, and SubscribeToPrepaidCommunity passes each of its
 * constructors straight to the matching base one.
 */
using Newtonsoft.Json;
using Selfcare.Matrixx.BL;
using Selfcare.Matrixx.DAL;
using System.Collections.Generic;


namespace Selfcare.BL.Models
{
    public class SubscribeToCommunity
    {

        [JsonProperty("userId")]
        public int UserId { get; private set; }

        [JsonProperty("msisdn")]
        public string Msisdn { get; private set; }

        [JsonProperty("serviceClassId")]
        public int ServiceClassId { get; private set; }

        [JsonProperty("bundleCategory")]
        public string BundleCategory { get; private set; }

        [JsonProperty("bundleConfigurationName")]
        public string BundleConfigurationName { get; private set; }

        [JsonProperty("offers")]
        public List<MatrixxOffer> Offers { get; private set; }

        [JsonProperty("isRecurring")]
        public bool IsRecurring { get; private set; }

        [JsonProperty("userType")]
        public string UserType { get; private set; }

        [JsonProperty("isSubscribe")]
        public bool isSubscribe { get; private set; }


        /// <summary>
        /// Leaves UserType null and isSubscribe false; IsRecurring is true unless the caller passes
        /// false.
        /// </summary>
        public SubscribeToCommunity(int userId, string msisdn, int serviceClassId, string bundleCategory, string bundleConfigurationName, bool isRecurring = true)
        {
            UserId = userId;
            Msisdn = msisdn;
            ServiceClassId = serviceClassId;
            BundleCategory = bundleCategory;
            BundleConfigurationName = bundleConfigurationName;
            IsRecurring = isRecurring;
            Offers = null;
        }

        public SubscribeToCommunity(int userId, string msisdn, int serviceClassId, string bundleCategory, string bundleConfigurationName, string userType, bool isRecurring = true, bool isSubscribe = false)
        {
            UserId = userId;
            Msisdn = msisdn;
            ServiceClassId = serviceClassId;
            BundleCategory = bundleCategory;
            BundleConfigurationName = bundleConfigurationName;
            IsRecurring = isRecurring;
            UserType = userType;
            Offers = null;
            // The parameter has the same name as the property, so this. is needed; without it the
            // parameter would be assigned to itself and the property would stay false.
            this.isSubscribe = isSubscribe;
        }

        /// <summary>
        /// Leaves BundleCategory, BundleConfigurationName and UserType null; ServiceClassId is 0
        /// when the caller omits it.
        /// </summary>
        public SubscribeToCommunity(int userId, string msisdn, MatrixxByopPlan byopPlan, int serviceClassId = 0)
        {
            UserId = userId;
            Msisdn = msisdn;
            ServiceClassId = serviceClassId;
            // A plan with OneTime true gives IsRecurring false, and a plan with OneTime false
            // gives true.
            IsRecurring = !byopPlan.OneTime;            
            // Offers holds exactly one offer here, built from the plan.
            Offers = new List<MatrixxOffer>();
            Offers.Add(new MatrixxOffer(byopPlan));
        }
    }

    public class SubscribeToPostpaidCommunity
    {
        /// <summary>
        /// This class has no JsonProperty attributes, so Newtonsoft writes the names as declared:
        /// msisdn and orderItems.
        /// </summary>
        public string msisdn { get; set; }


        public List<PCL.Legacy.BL.Models.OrderItem> orderItems { get; set; }
    }
    public class SubscribeToPostPaidOrderItem
    {
    }
    public class SubscribeToPrepaidCommunity : SubscribeToCommunity
    {
        public SubscribeToPrepaidCommunity(int userId, string msisdn, int serviceClassId, string bundleCategory, string bundleConfigurationName, bool isRecurring = true) : base(userId, msisdn, serviceClassId, bundleCategory, bundleConfigurationName, isRecurring)
        {
        }

        public SubscribeToPrepaidCommunity(int userId, string msisdn, MatrixxByopPlan byopPlan, int serviceClassId = 0) : base(userId, msisdn, byopPlan, serviceClassId)
        {
        }

        public SubscribeToPrepaidCommunity(int userId, string msisdn, int serviceClassId, string bundleCategory, string bundleConfigurationName, string userType, bool isRecurring = true, bool isSubscribe = false) : base(userId, msisdn, serviceClassId, bundleCategory, bundleConfigurationName, userType, isRecurring, isSubscribe)
        {
        }
    }
}
