/*
 * Holds quota bundles and roaming product names together; the constructor stores the given list
 * references as they are, null included.
 */
using Selfcare.DAL.Models;
using System.Collections.Generic;

namespace Selfcare.BL.App
{
    public class RoamingInformation
    {
        public List<IUsageDetail> QuotaBundles { get; private set; }
        public List<string> RoamingProducts { get; private set; }

        public RoamingInformation(List<IUsageDetail> quotaBundles, List<string> roamingProducts)
        {
            this.QuotaBundles = quotaBundles;
            this.RoamingProducts = roamingProducts;
        }
    }
}
