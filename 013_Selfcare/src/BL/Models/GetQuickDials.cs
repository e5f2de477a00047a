/*
 * Describes a quick-dial entry with English and Arabic texts, local and international numbers, and
 * images kept as one JSON string that the images property turns into a list of ScImage on demand.
 */
using Newtonsoft.Json;
using Selfcare.DAL.Models;
using System.Collections.Generic;

namespace Selfcare.BL.Models
{
    public class GetQuickDials
    {
        public long id { get; set; }
        public string name { get; set; }
        public string nameAr { get; set; }
        public string description { get; set; }
        public string descriptionAr { get; set; }
        /// <summary>
        /// JsonProperty lets Newtonsoft.Json fill this private-set property when it builds the
        /// object through the parameterless constructor.
        /// </summary>
        [JsonProperty]
        public string imagesBlobbed { get; private set; }
        public string localPhone { get; set; }
        public string internationalPhone { get; set; }
        public List<ScImage> images
        {
            get
            {
                // Parses on every read, so each call returns a new list; null, empty or whitespace
                // text yields null, and malformed JSON throws from DeserializeObject.
                if (!string.IsNullOrWhiteSpace(imagesBlobbed))
                    return JsonConvert.DeserializeObject<List<ScImage>>(imagesBlobbed);
                else
                    return null;
            }
        }
        public GetQuickDials()
        {
        }

        public GetQuickDials(long id, string name, string nameAr, string description, string descriptionAr, string imagesBlobbed, string localPhone, string internationalPhone)
        {
            this.id = id;
            this.name = name;
            this.nameAr = nameAr;
            this.description = description;
            this.descriptionAr = descriptionAr;
            this.imagesBlobbed = imagesBlobbed;
            this.localPhone = localPhone;
            this.internationalPhone = internationalPhone;

        }
    }
}
