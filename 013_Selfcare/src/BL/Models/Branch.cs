/*
 * Turns a raw branch record into a store-locator item. It picks the English and Arabic names from
 * four ServiceName entries, parses the coordinates, builds a distance label and chooses the item
 * type.
 */
using Selfcare.BL.App;
using Selfcare.BL.Enum;
using Selfcare.DAL.Models;
using Selfcare.PCL;
using Selfcare.Utils;
using System;
using System.Globalization;
using System.Linq;

namespace Selfcare.BL.Models
{
    public class Branch : IStoreLocatorItem
    {
        private string name, nameAr;

        public int Id { get; private set; }

        public string Name => Globals.ActiveLanguage == Language.ARABIC ? nameAr : name;

        public string Identity { get; private set; }

        public double Latitude { get; private set; }

        public double Longitude { get; private set; }

        public double DistanceToUser { get; set; }

        public string DistanceToUserText { get; set; }

        public bool CanBeShownOnMap { get; private set; }

        public StoreLocatorType Type { get; private set; }

        public Branch(int id, double distance, string identity, ServiceName name1, ServiceName name2, ServiceName name3, ServiceName name4, string latitudeStr, string longitudeStr)
        {
            Id = id;
            Identity = identity;
            var names = new System.Collections.Generic.List<ServiceName>() { name1, name2, name3, name4 };
            // Takes the first entry whose language equals "EN" exactly (ordinal, case-sensitive);
            // if none matches, the name becomes an empty string, never null.
            this.name = names.Where(name => name.language.Equals("EN")).Select(name => name.name).FirstOrDefault() ?? string.Empty;
            nameAr = names.Where(name => name.language.Equals("AR")).Select(name => name.name).FirstOrDefault() ?? string.Empty;
            var canBeShownOnMap = true;
            double latitude;
            double longitude;
            canBeShownOnMap = Double.TryParse(latitudeStr, NumberStyles.Any, CultureInfo.InvariantCulture, out latitude);
            Latitude = latitude;
            // The &= leaves the flag true only when both coordinates parse; a coordinate that
            // fails to parse is stored as 0.
            canBeShownOnMap &= Double.TryParse(longitudeStr, NumberStyles.Any, CultureInfo.InvariantCulture, out longitude);
            Longitude = longitude;
            DistanceToUser = distance;
            // The distance is treated as metres, e.g. 1234.2 rounds up to 1235, divides to 1.235
            // and shows as "1.2 Km"; digit grouping and separator follow the current culture.
            DistanceToUserText = canBeShownOnMap ? String.Format("{0:N1} Km", Math.Ceiling(distance) / 1000d) : "-";
            // Items with unusable coordinates become AGENT, and the rest become CYMEVIK.
            Type = canBeShownOnMap ? StoreLocatorType.CYMEVIK : StoreLocatorType.AGENT;
            CanBeShownOnMap = canBeShownOnMap;
        }
    }
}
