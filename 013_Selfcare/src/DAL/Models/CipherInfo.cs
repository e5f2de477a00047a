/*
 * SQLite row that pairs an old and a new key with a modification date stored as text;
 * UpdateCipherDBData keeps it as a single row.
 */
using Selfcare.DAL.Base;
using SQLite;

namespace Selfcare.DAL.Models
{
    public class CipherInfo : IEntity
    {
        [PrimaryKey]
        public string OldKey { get; set; }
        public string NewKey { get; set; }
        public string ModifiedDate { get; set; }
        public CipherInfo()
        {
        }

        public CipherInfo(string oldKey, string newKey, string lastModified)
        {
            OldKey = oldKey;
            NewKey = newKey;
            ModifiedDate = lastModified;
        }
    }
}
