/*
 * Pairs a list of numeric ids with one action string.
 */
using System.Collections.Generic;
namespace Selfcare.BL.Models
{
    public class OneInboxActionRequest
    {

        public List<long> ids { get; set; }

        public string action { get; set; }
        public OneInboxActionRequest(List<long> ids, string action)
        {
            // Stores the caller's list reference, so later changes to that list show here.
            this.ids = ids;
            this.action = action;
        }
    }
}
