/*
 * Describes a postpaid data offer by name, price, renewal flags and type, on top of its terms and
 * conditions.
 */
using Selfcare.BL.App;
using System;

namespace Selfcare.PCL.BL
{
    public interface IPostpaidDataOffer : IDataPlanTermsAndConditions
    {
        string Name { get; }
        double Price { get; }
        bool IsAutoRenewOrOneTime { get; }

        /// <summary>
        /// The auto-renew and switch flags are nullable, so they can be unknown, while
        /// IsAutoRenewOrOneTime cannot.
        /// </summary>
        bool?  IsAutoRenew { get; }

        bool? IsSwitchAllow { get; }

        PostpaidDataOfferType Type { get; }
    }

    public enum PostpaidDataOfferType
    {
        /// <summary>
        /// The explicit values 1 and 2 leave 0 unnamed, so a default PostpaidDataOfferType matches
        /// neither member.
        /// </summary>
        DataOffer = 1,
        DataTopUp = 2,
    }
}
