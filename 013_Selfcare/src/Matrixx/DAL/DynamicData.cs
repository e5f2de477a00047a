/*
 * Lookup-list models for reference data. Lookup is immutable and filled through its
 * JsonConstructor. Data is mutable and exposes DisplayText, which picks Arabic or default text
 * from the global active language each time it is read. LookUpData groups lists of Data under
 * their JSON keys.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.Utils;
using System.Collections.Generic;


namespace Selfcare.Matrixx.DAL
{
    public class Lookup
    {
        public int Id { get; private set; }
        public string Other { get; private set; }
        public string Text { get; private set; }
        public string TextAr { get; private set; }

        /// <summary>
        /// Newtonsoft matches constructor parameters to JSON keys by name, which lets the setters
        /// stay private.
        /// </summary>
        [JsonConstructor]
        public Lookup(int id, string other, string text, string textAr)
        {
            Id = id;
            Other = other;
            Text = text;
            TextAr = textAr;
        }
        
    }

    public class Data
    {
        [JsonProperty("textAr")]
        public string TextAr { get; set; }
        [JsonProperty("text")]
        public string Text { get; set; }
        [JsonProperty("id")]
        public int Id { get; set; }
        [JsonProperty("other")]
        public string Other { get; set; }

        /// <summary>
        /// Excluded from serialization; any language other than Arabic returns Text, and Arabic
        /// returns TextAr even when it is null.
        /// </summary>
        [JsonIgnore]
        public string DisplayText
        {
            get
            {
                if (Globals.ActiveLanguage != Language.ARABIC)
                {
                    return Text;
                }
                else
                {
                    return TextAr;
                }
            }
        }
    }

    public class LookUpData
    {
        [JsonProperty("corporate")]
        public List<Data> Corporate { get; set; }
        [JsonProperty("City")]
        public List<Data> City { get; set; }
        [JsonProperty("industry")]
        public List<Data> Industry { get; set; }
        [JsonProperty("segment")]
        public List<Data> Segment { get; set; }
        /// <summary>
        /// The JSON key and property name differ here and on the next list, so the attribute
        /// carries the mapping.
        /// </summary>
        [JsonProperty("Governate")]
        public List<Data> Governorates { get; set; }
        [JsonProperty("Wilayat")]
        public List<Data> WilayaAtList { get; set; }
    }
}
