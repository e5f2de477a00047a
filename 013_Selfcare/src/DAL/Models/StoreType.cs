/*
 * Store category kept in the StoreTypes SQLite table and referenced by Store.StoreType. The JSON
 * constructor fills both the Images list and its serialized copy in ImagesBlobbed, so the two
 * views agree from the start.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Selfcare.DAL.Base;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace Selfcare.DAL.Models
{
    [Table("StoreTypes")]
    public class StoreType : IEntity
    {

        [PrimaryKey]
        public int Id { get; set; }

        public string Name { get; set; }

        public string NameAr { get; set; }

        public string Description { get; set; }

        public string DescriptionAr { get; set; }

        /// <summary>
        /// Not a column itself; its content is stored as text in ImagesBlobbed.
        /// </summary>
        [Ignore]
        [TextBlob(nameof(ImagesBlobbed))]
        public IList<ScImage> Images { get; set; }

        public string ImagesBlobbed { get; set; }


        public int EntityId => Id;

        /// <summary>
        /// The parameterless constructor lets SQLite create instances when reading rows.
        /// </summary>
        public StoreType()
        {
        }

        /// <summary>
        /// Serializing here means a null images list is stored as the JSON text null in
        /// ImagesBlobbed.
        /// </summary>
        [JsonConstructor]
        public StoreType(int id, string name, string nameAr, string description, string descriptionAr, List<ScImage> images)
        {
            Id = id;
            Name = name;
            NameAr = nameAr;
            Description = description;
            DescriptionAr = descriptionAr;
            Images = images;
            ImagesBlobbed = Newtonsoft.Json.JsonConvert.SerializeObject(images);
        }
    }
}
