/*
 * Describes one branch of a loyalty company with bilingual texts, address, contact, work hours,
 * map coordinates, a branch type and an order number; as in the company model, its id is both the
 * SQLite primary key and the IEntity key.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.DAL.Models.Utils;

namespace Selfcare.DAL.Models
{
    /// <summary>
    /// Loyalty2 Uae Service Response -> Loyalty Company Branch model.
    /// </summary>
    public class LoyaltyCompanyBranch : DAL.Base.IEntity
    {
        /// <summary>
        /// SQLite treats this as the primary key, so it must be unique among stored branches.
        /// </summary>
        [SQLite.PrimaryKey]
        public int id { get; set; }

        public string name { get; set; }

        public string nameAr { get; set; }

        public string description { get; set; }

        public string descriptionAr { get; set; }

        public string address { get; set; }

        public string addressAr { get; set; }

        public string contact { get; set; }

        public WorkHours workHours { get; set; }

        /// <summary>
        /// The coordinates stay strings; nothing here parses or range-checks them, so callers must
        /// convert them before using them on a map.
        /// </summary>
        public string mapLatitude { get; set; }

        public string mapLongitude { get; set; }

        public CompanyBranchType type { get; set; }

        public int orderNumber { get; set; }

        public int EntityId
        {
            get
            {
                return id;
            }
        }

        /// <summary>
        /// Json.NET calls this constructor and matches parameters to JSON names without regard to
        /// case; values the JSON omits arrive as null or 0.
        /// </summary>
        [JsonConstructor]
        public LoyaltyCompanyBranch(int id, string name, string nameAr, string description, string descriptionAr, string address, string addressAr, string contact, WorkHours workHours, string mapLatitude, string mapLongitude, CompanyBranchType type, int orderNumber)
        {
            this.id = id;
            this.name = name;
            this.nameAr = nameAr;
            this.description = description;
            this.descriptionAr = descriptionAr;
            this.address = address;
            this.addressAr = addressAr;
            this.contact = contact;
            this.workHours = workHours;
            this.mapLatitude = mapLatitude;
            this.mapLongitude = mapLongitude;
            this.type = type;
            this.orderNumber = orderNumber;
        }

        /// <summary>
        /// Prints every field; workHours appears through its own ToString, and EntityId repeats id.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[LoyaltyCompanyBranch: id={0}, name={1}, nameAr={2}, description={3}, descriptionAr={4}, address={5}, addressAr={6}, contact={7}, workHours={8}, mapLatitude={9}, mapLongitude={10}, type={11}, orderNumber={12}, EntityId={13}]", id, name, nameAr, description, descriptionAr, address, addressAr, contact, workHours, mapLatitude, mapLongitude, type, orderNumber, EntityId);
        }
    }
}
