/*
 * Quick-dial contact entries that are both stored in a local SQLite table and read from JSON. The
 * image list can't be stored as a column, so it travels as JSON text in ImagesBlobbed.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Selfcare.DAL.Base;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace Selfcare.DAL.Models
{
    [Table("QuickDials")]
    public class GetQuickDials : IEntity
    {
        [PrimaryKey]
        public long Id { get; set; }

        public string Name { get; set; }

        public string NameAr { get; set; }

        public string Description { get; set; }

        public string DescriptionAr { get; set; }

        /// <summary>
        /// Ignore keeps SQLite from mapping the list directly; the TextBlob attribute names
        /// ImagesBlobbed as the text column that holds it.
        /// </summary>
        [TextBlob("ImagesBlobbed"), Ignore]
        public IList<ScImage> Images { get; set; }

        public string LocalPhone { get; set; }

        public string InternationalPhone { get; set; }

        public string ImagesBlobbed { get; set; }

        /// <summary>
        /// Exposes the long key as an int for the IEntity contract.
        /// </summary>
        public int EntityId => (int)Id;

        /// <summary>
        /// sqlite-net needs a parameterless constructor to build rows it reads; objects made this
        /// way get their values through the setters.
        /// </summary>
        public GetQuickDials() { }

        [JsonConstructor]
        public GetQuickDials(long id, string name, string nameAr, string description, string descriptionAr, List<ScImage> images, 
            string localPhone, string internationalPhone)
        {
            this.Id = id;
            this.Name = name;
            this.NameAr = nameAr;
            this.Description = description;
            this.DescriptionAr = descriptionAr;
            this.Images = images;
            // Fills the blob column at the same time as the list, so an object built from JSON can
            // be saved without another step; JsonConvert.SerializeObject writes the text "null"
            // when images is null.
            this.ImagesBlobbed = Newtonsoft.Json.JsonConvert.SerializeObject(images);
            this.LocalPhone = localPhone;
            this.InternationalPhone = internationalPhone;
        }
    }
}
