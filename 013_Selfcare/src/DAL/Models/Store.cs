/*
 * Store location that is kept as a row in a local SQLite table and can also be filled from JSON.
 * Images and workHours are write-only inputs: their setters flatten the value into plain string
 * columns, ImagesBlobbed and the four hours fields. Those columns are what SQLite stores and what
 * readers use.
 */
using Newtonsoft.Json;
using SQLite;
using SQLiteNetExtensions.Attributes;
using System.Collections.Generic;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models.Utils;

namespace Selfcare.DAL.Models
{
    public class Store : IEntity
    {

        [PrimaryKey]
        public int Id { get; set; }
        public string Name { get; set; }
        public string NameAr { get; set; }
        public string Description { get; set; }
        public string DescriptionAr { get; set; }
  

        /// <summary>
        /// Not mapped as a column. Assigning a list serializes it to JSON in ImagesBlobbed, and
        /// since there is no getter, images are read back by deserializing ImagesBlobbed.
        /// </summary>
        [Ignore]
        [TextBlob(nameof(ImagesBlobbed))]
        public IList<ScImage> Images
        {
            set
            {
                ImagesBlobbed = Newtonsoft.Json.JsonConvert.SerializeObject(value);
            }
        }

        public string ImagesBlobbed { get; set; }

        [ForeignKey(typeof(StoreType))]
        public int StoreType { get; set; }

        /// <summary>
        /// Write-only: the setter copies the four hour strings into their own columns. It expects a
        /// non-null WorkHours because it reads the members directly.
        /// </summary>
        [Ignore]
        public WorkHours workHours
        {

            set {
                NormalTime = value.normalTime;
                LunchTime = value.lunchTime;
                Holidays = value.holidays;
                NationalHolidays = value.nationalHolidays;
            }
        }
       
        public string NormalTime { get; set; }
        public string LunchTime { get; set; }
        public string Holidays { get; set; }
        public string NationalHolidays { get; set; }
        public string PhoneNumber { get; set; }
        public string Address { get; set; }
        public string AddressAr { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }

        public int EntityId => Id;

        /// <summary>
        /// Starts at -1. When incoming JSON gives null for this key, the null is skipped and -1
        /// stays.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long ExternalAppointmentId { get; set; } = -1;



    }
}
