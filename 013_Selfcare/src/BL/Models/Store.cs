/*
 * Store locator entry for one store, built from raw strings. Coordinates are parsed into numbers,
 * and images are kept as a JSON string that is decoded on each read. Work hours are either built
 * from four strings or passed in ready-made. Display properties pick English or Arabic text from
 * SettingsManager.IsLTR. The shorter constructors chain to the full WorkHours constructor with -1
 * as the appointment id.
 */
using Newtonsoft.Json;
using Selfcare.BL.App;
using Selfcare.BL.Models.Utils;
using Selfcare.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using System.Collections.Generic;
using System.Globalization;

namespace Selfcare.BL.Models
{
    public class Store : IStoreLocatorItem
    {
        public int Id { get; private set; }

        /// <summary>
        /// Kept private, so callers read the name only through Name, which picks the language.
        /// </summary>
        string name { get; set; }
        string nameAr { get; set; }
        public string Description { get; private set; }
        public string DescriptionAr { get; private set; }
        public int StoreType { get; private set; }
        public WorkHours WorkHours { get; private set; }
        public string PhoneNumber { get; private set; }
        /// <summary>
        /// Address in En
        /// 
        /// For Arabic, use Store.AddressAr
        /// </summary>
        public string Address { get; private set; }
        public string AddressAr { get; private set; }
        public double Latitude { get; private set; }
        public double Longitude { get; private set; }
        
        /// <summary>
        /// A positive value marks a bookable store; the chained constructors pass -1.
        /// </summary>
        public long ExternalAppointmentId { get; private set; }

        /// <summary>
        /// True only for ids above 0, so both -1 and the 0 left by the parameterless constructor
        /// hide booking.
        /// </summary>
        public bool CanShowBookAppointment => ExternalAppointmentId > 0;

        public string ImagesBlobbed { get; private set; }
        /// <summary>
        /// Deserializes ImagesBlobbed on every read, so each access returns a new list. Null, empty
        /// or whitespace input gives null, and malformed JSON throws a Newtonsoft exception.
        /// </summary>
        public List<ScImage> Images
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(ImagesBlobbed))
                    return JsonConvert.DeserializeObject<List<ScImage>>(ImagesBlobbed);

                return null;
            }
        }

        /// <summary>
        /// Getter-only, so only constructors set it; the parameterless constructor leaves the
        /// enum's default.
        /// </summary>
        public StoreLocatorType Type { get; }
        /// <summary>
        /// Starts at -1 in the parameterized constructors, a value no real distance takes.
        /// </summary>
        public double DistanceToUser { get; set; }
        public string DistanceToUserText { get; set; }
        public bool CanBeShownOnMap { get; set; }

        /// <summary>
        /// Store name based on app culture/language
        /// </summary>
        public string Name
        {
            get
            {
                // LTR layouts get the English name and others the Arabic one; the same rule drives
                // AddressDisplay and DescriptionDisplay.
                if (SettingsManager.IsLTR)
                    return name;
                else
                    return nameAr;
            }
        }

        public string ItemName => Name;

        /// <summary>
        /// Store Address based on app culture/langauge
        /// </summary>
        public string AddressDisplay
        {
            get
            {
                if (SettingsManager.IsLTR)
                    return Address;
                else
                    return AddressAr;
            }
        }

        /// <summary>
        /// Store description based on app culture/langauge
        /// </summary>
        public string DescriptionDisplay
        {
            get
            {
                if (SettingsManager.IsLTR)
                    return Description;
                else
                    return DescriptionAr;
            }
        }

        /// <summary>
        /// Leaves every value at its default: null strings, 0 coordinates, CanBeShownOnMap false
        /// and no WorkHours.
        /// </summary>
        public Store() { }

        public Store(
            int id,
            string name,
            string nameAr,
            string description,
            string descriptionAr,
            int storeType,
            string imagesBlobbed,
            string normalTime,
            string lunchTime,
            string holidays,
            string nationalHolidays,
            string phoneNumber,
            string address,
            string addressAr,
            string latitudeStr,
            string longitudeStr,
            long externalAppointmentId
            )
        {
            Id = id;
            this.name = name;
            this.nameAr = nameAr;
            Description = description;
            DescriptionAr = descriptionAr;
            StoreType = storeType;
            ImagesBlobbed = imagesBlobbed;
            PhoneNumber = phoneNumber;
            Address = address;
            AddressAr = addressAr;
            ExternalAppointmentId = externalAppointmentId;

            // Builds WorkHours here from the four time strings, whereas the other full constructor
            // takes a ready WorkHours.
            WorkHours = new WorkHours(normalTime, lunchTime, holidays, nationalHolidays);

            // Both TryParse results must succeed for CanBeShownOnMap. A failed parse leaves 0.
            var latlongParseSuccess = true;
            var latitude = 0.0;
            // NumberStyles.Any with the invariant culture reads a dot as the decimal point and a
            // comma as a group separator, so "25.28" gives 25.28.
            latlongParseSuccess = double.TryParse(latitudeStr, NumberStyles.Any, CultureInfo.InvariantCulture, out latitude);
            Latitude = latitude;
            var longitude = 0.0;
            latlongParseSuccess &= double.TryParse(longitudeStr, NumberStyles.Any, CultureInfo.InvariantCulture, out longitude);
            Longitude = longitude;

            Type = StoreLocatorType.STORE;
            CanBeShownOnMap = latlongParseSuccess;

            // -1 and empty text mark that no distance has been computed yet.
            DistanceToUser = -1;
            DistanceToUserText = string.Empty;
        }

        /// <summary>
        /// Chains with -1 as the appointment id, so CanShowBookAppointment is false.
        /// </summary>
        public Store(
            int id,
            string name,
            string nameAr,
            string description,
            string descriptionAr,
            int storeType,
            string imagesBlobbed,
            WorkHours workHours,
            string phoneNumber,
            string address,
            string addressAr,
            string latitudeStr,
            string longitudeStr
            ) : this(id, name,nameAr, description, descriptionAr, storeType, imagesBlobbed, workHours, phoneNumber, address, addressAr, latitudeStr, longitudeStr, -1)
        {

        }

        /// <summary>
        /// Takes no nameAr and reuses name for both languages, so Name shows the same text in any
        /// layout. It differs from the previous overload only by that one missing string, so count
        /// the arguments when calling it.
        /// </summary>
        public Store(
            int id,
            string name,
            string description,
            string descriptionAr,
            int storeType,
            string imagesBlobbed,
            WorkHours workHours,
            string phoneNumber,
            string address,
            string addressAr,
            string latitudeStr,
            string longitudeStr
            ) : this(id, name, name, description, descriptionAr, storeType, imagesBlobbed, workHours, phoneNumber, address, addressAr, latitudeStr, longitudeStr, -1)
        {

        }

        public Store(
            int id,
            string name,
            string nameAr,
            string description,
            string descriptionAr,
            int storeType,
            string imagesBlobbed,
            WorkHours workHours,
            string phoneNumber,
            string address,
            string addressAr,
            string latitudeStr,
            string longitudeStr,
            long externalAppointmentId
            )
        {
            Id = id;
            this.name = name;
            this.nameAr = nameAr;
            Description = description;
            DescriptionAr = descriptionAr;
            StoreType = storeType;
            ImagesBlobbed = imagesBlobbed;
            // Stores the passed instance as it is; a null here leaves WorkHours null.
            WorkHours = workHours;
            PhoneNumber = phoneNumber;
            Address = address;
            AddressAr = addressAr;
            ExternalAppointmentId = externalAppointmentId;

            // As in the other constructor, both parses must succeed for CanBeShownOnMap, and a
            // failed parse leaves 0.
            var latlongParseSuccess = true;
            var latitude = 0.0;
            latlongParseSuccess = double.TryParse(latitudeStr, NumberStyles.Any, CultureInfo.InvariantCulture, out latitude);
            Latitude = latitude;
            var longitude = 0.0;
            latlongParseSuccess &= double.TryParse(longitudeStr, NumberStyles.Any, CultureInfo.InvariantCulture, out longitude);
            Longitude = longitude;

            Type = StoreLocatorType.STORE;
            CanBeShownOnMap = latlongParseSuccess;

            DistanceToUser = -1;
            // Uses "-" as the placeholder text, where the first full constructor uses an empty
            // string.
            DistanceToUserText = "-";
        }
    }
}
