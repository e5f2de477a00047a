/*
 * Image models. ScImage groups several ImageOjbect entries for one language under an id, and each
 * ImageOjbect names an image by guid and size type with an optional parent image id.
 * PeriodicOfferImage describes a single image by guid, width, height and storage type. ScParameter
 * is a key/value string pair used by other models.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.DAL.Base;
using SQLite;

namespace Selfcare.DAL.Models
{
    public class ImageOjbect : IEntity
    {
        public string guid { set; get; }
        public Selfcare.BL.Enum.ImageSizeType imageSizeType { get; set; }
        public int parentImageId { get; set; }
        public string EntityId => guid;
        /// <summary>
        /// Parameterless constructor for sqlite-net loading and for building an instance property
        /// by property.
        /// </summary>
        public ImageOjbect() { }

        /// <summary>
        /// Leaves parentImageId at 0; only the three-argument constructor below sets it.
        /// </summary>
        [JsonConstructor]
        public ImageOjbect(string guid, Selfcare.BL.Enum.ImageSizeType imageSizeType)
        {
            this.guid = guid;
            this.imageSizeType = imageSizeType;
        }
        public ImageOjbect(string guid, Selfcare.BL.Enum.ImageSizeType imageSizeType, int parentImageId)
        {
            this.guid = guid;
            this.imageSizeType = imageSizeType;
            this.parentImageId = parentImageId;
        }
    }
    public class PeriodicOfferImage : IEntity
    {
        public string guid { set; get; }
        public int width { set; get; }
        public int height { set; get; }
        public string storageType { set; get; }
    }

    public class ScImage : IEntity
    {

        public int id { get; set; }
        public Language language { get; set; }
        /// <summary>
        /// sqlite-net does not store this list as a column, so a ScImage read back from SQLite has
        /// a null imageOjbects.
        /// </summary>
        [Ignore]
        public IList<ImageOjbect> imageOjbects { get; set; }

        public int EntityId => id;
        public ScImage() { }

        [JsonConstructor]
        public ScImage(int id, Language language, IList<ImageOjbect> imageOjbects)
        {
            this.id = id;
            this.language = language;
            this.imageOjbects = imageOjbects;
        }
    }

    public class ScParameter
    {
        public string key { get; set; }

        public string value { get; set; }

        public ScParameter() { }

        [JsonConstructor]
        public ScParameter(string key, string value)
        {
            this.key = key;
            this.value = value;
        }
    }
}
