/*
 * Plain data classes for an identity selection screen: a page with two titles and a list of
 * providers, each with display text, a scan type and titled summary sections, plus a transaction
 * id and URL pair for a civil ID choice.
 */
using System.Collections.Generic;

namespace Selfcare.PCL
{
    public class IdentitySelectionOptions
    {
        public string pageTitle { get; set; }
        public string contentTitle { get; set; }
        public List<IdentityProvider> identityProvider { get; set; }
    }

    public class IdentityProvider
    {
        public string icon { get; set; }
        public string title { get; set; }
        public string scanType { get; set; }
        public string description { get; set; }
        public List<Summary> summary { get; set; }
    }

    public class Summary
    {        
        public string title { get; set; }
        public List<string> description { get; set; }
    }

    /// <summary>
    /// Carries only a transaction id and a URL; no member of the option classes above refers to it.
    /// </summary>
    public class IdentitySelectionCivilIdResponse
    {
        public string transactionId { get; set; }
        public string url { get; set; }
    }
}
