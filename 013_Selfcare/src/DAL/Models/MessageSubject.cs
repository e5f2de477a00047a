/*
 * Holds a message subject with English and Arabic text, stored in the SQLite table MessageSubjects
 * under its id and filled from JSON through the marked constructor.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Selfcare.DAL.Base;
using SQLite;

namespace Selfcare.DAL.Models
{
    [Table("MessageSubjects")]
    public class MessageSubject : IEntity
    {
        [PrimaryKey]
        public int id { get; private set; }
        public string textEn { get; private set; }
        public string textAr { get; private set; }

        /// <summary>
        /// Empty constructor for sqlite-net's generic queries, which require a type that can be
        /// created with new().
        /// </summary>
        public MessageSubject() { }

        [JsonConstructor]
        public MessageSubject(int id, string textEn, string textAr)
        {
            this.id = id;
            this.textEn = textEn;
            this.textAr = textAr;
        }

        public int EntityId => id;
    }
}
