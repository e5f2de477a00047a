/*
 * Carries the page index, page size, search pattern, vanity type and random flag for a request for
 * available mobile numbers, serialized by Json.NET under the camel-case names in the JsonProperty
 * attributes.
 */
using System;
using Newtonsoft.Json;

namespace Selfcare.Lorredor.DAL
{
    public class AvailableMobileNumbersRequest
    {
        [JsonProperty("pageIndex")]
        public int PageIndex { get; private set; }

        [JsonProperty("pageSize")]
        public int PageSize { get; private set; }

        [JsonProperty("searchPattern")]
        public string SearchPattern { get; private set; }

        [JsonProperty("vanityTypeID")]
        public int VanityTypeID { get; private set; }

        [JsonProperty("random")]
        public bool Random { get; private set; }

        /// <summary>
        /// Random is false when the caller omits it; all values are stored as given, with no check
        /// on page index or page size.
        /// </summary>
        public AvailableMobileNumbersRequest(int pageIndex, int pageSize, string searchPattern, int vanityTypeID, bool random = false)
        {
            PageIndex = pageIndex;
            PageSize = pageSize;
            SearchPattern = searchPattern;
            VanityTypeID = vanityTypeID;
            Random = random;
        }
    }
}
