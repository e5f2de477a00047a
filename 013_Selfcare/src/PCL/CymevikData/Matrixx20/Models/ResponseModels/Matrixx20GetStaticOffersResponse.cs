/*
 * Holds a list of static offers. It has no JsonProperty attribute, so it binds by the property
 * name Offers.
 */
using System.Collections.Generic;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20GetStaticOffersResponse
    {
        public List<Matrixx20ObStaticOffer> Offers { get; set; }
    }
}
