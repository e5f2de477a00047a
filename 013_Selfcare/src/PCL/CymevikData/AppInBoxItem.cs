/*
 * AppInBoxItems wraps a list of AppInBoxItem entries. Each entry holds display strings for an
 * icon, title, description and button text, plus a redirect URL, and keeps its date and expiry
 * date as text.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Selfcare.DAL.Models;

namespace Selfcare.PCL.CymevikData
{
    public class AppInBoxItems
    {
        public AppInBoxItems(List<AppInBoxItem> appInBoxItemCollection) {
            // The caller's list reference is stored as is, so later changes to that list show
            // through this property.
            AppInBoxItemCollection = appInBoxItemCollection;
        }
        public List<AppInBoxItem> AppInBoxItemCollection { get; set; }
    }

    public class AppInBoxItem
    {
        public string HeaderIcon { get; set; }

        public string Date { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }
        public string RedirectUrl { get; set; }
        public string ExpiryDate { get; set; }
        public string ButtonText { get; set; }
    }
}
