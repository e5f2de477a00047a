/*
 * Defines two offer requests for an msisdn. One carries an offer id and a list of ScParameter
 * values, and the other adds an otp.
 */
using Selfcare.DAL.Models;
using System.Collections.Generic;

namespace Selfcare.BL.Models
{
    public class UseOfferRequest
    {
        public string msisdn { get; set; }
        public int offerId { get; set; }
        public List< ScParameter > parameters { get; set; }

        /// <summary>
        /// A null parameters list is stored as null, since nothing here substitutes an empty list.
        /// </summary>
        public UseOfferRequest ( string msisdn, int offerId, List< ScParameter > parameters )
        {
            this.msisdn = msisdn;
            this.offerId = offerId;
            this.parameters = parameters;
        }
    }

    public class UseOfferWithOtpRequest
    {
        public string msisdn { get; set; }
        public string otp { get; set; }
        public int offerId { get; set; }
        public List< ScParameter > parameters { get; set; }

        /// <summary>
        /// The constructor takes offerId before otp, which differs from the property order, so
        /// positional callers must follow this parameter order. The parameters list is held by
        /// reference rather than copied.
        /// </summary>
        public UseOfferWithOtpRequest ( string msisdn, int offerId, string otp, List< ScParameter > parameters )
        {
            this.msisdn = msisdn;
            this.offerId = offerId;
            this.otp = otp;
            this.parameters = parameters;
        }
    }
}
