/*
 * Describes a loyalty partner company with bilingual texts, address, contact, work hours, images,
 * branches and offers, and exposes it as an entity whose id is also its SQLite primary key.
 * Json.NET builds it through the marked constructor, and ToString renders every field.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Selfcare.DAL.Models.Utils;

namespace Selfcare.DAL.Models
{
    /// <summary>
    /// Loyalty2 Uae Service Response -> Companies list model
    /// </summary>
    public class LoyaltyCompany : DAL.Base.IEntity
    {
        /// <summary>
        /// EntityId returns this same value, so ids must be unique among stored companies.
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

        public int orderNumber { get; set; }

        public IList<ScImage> images { get; set; }

        public IList<LoyaltyCompanyBranch> branches { get; set; }

        public IList<LoyaltyOffer> offers { get; set; }

        /// <summary>
        /// Returns id unchanged, so the IEntity contract uses the same key as SQLite.
        /// </summary>
        public int EntityId
        {
            get
            {
                return id;
            }
        }

        /// <summary>
        /// Arguments are stored as received; the lists stay null when the JSON leaves them out.
        /// </summary>
        [JsonConstructor]
        public LoyaltyCompany(int id, string name, string nameAr, string description, string descriptionAr, string address, string addressAr, string contact, WorkHours workHours, int orderNumber, IList<ScImage> images, IList<LoyaltyCompanyBranch> branches, IList<LoyaltyOffer> offers)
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
            this.orderNumber = orderNumber;
            this.images = images;
            this.branches = branches;
            this.offers = offers;
        }

        /// <summary>
        /// The three list members print through their own ToString, which for a List&lt;T&gt; gives
        /// the type name, not the items; EntityId repeats id.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[LoyaltyCompany: id={0}, name={1}, nameAr={2}, description={3}, descriptionAr={4}, address={5}, addressAr={6}, contact={7}, workHours={8}, orderNumber={9}, images={10}, branches={11}, offers={12}, EntityId={13}]", id, name, nameAr, description, descriptionAr, address, addressAr, contact, workHours, orderNumber, images, branches, offers, EntityId);
        }
    }
}
