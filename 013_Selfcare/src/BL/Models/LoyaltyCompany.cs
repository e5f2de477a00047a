/*
 * Turns a DAL loyalty company into a business-layer one, or builds it from explicit values. The
 * DAL-based constructor copies the scalar fields, rebuilds work hours as a new WorkHours and maps
 * each DAL branch to a LoyaltyCompanyBranch, which parses its map coordinates. images and offers
 * keep the DAL list references, so changes to those lists show in both objects.
 */
using Selfcare.BL.Models.Utils;
using Selfcare.DAL.Models;
using System.Collections.Generic;
using System.Linq;

namespace Selfcare.BL.Models
{
    public class LoyaltyCompany
    {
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
        public IList<Selfcare.DAL.Models.LoyaltyOffer> offers { get; set; }

        public int EntityId
        {
            get
            {
                return id;
            }
        }

        public LoyaltyCompany(Selfcare.DAL.Models.LoyaltyCompany company)
        {
            this.id = company.id;
            this.name = company.name;
            this.nameAr = company.nameAr;
            this.description = company.description;
            this.descriptionAr = company.descriptionAr;
            this.address = company.address;
            this.addressAr = company.addressAr;
            this.contact = company.contact;
            this.orderNumber = company.orderNumber;
            this.images = company.images;
            this.offers = company.offers;

            // A null DAL workHours leaves workHours null rather than creating an empty WorkHours.
            if (company.workHours != null)
            {
                this.workHours = new WorkHours(company.workHours.normalTime, company.workHours.lunchTime, company.workHours.holidays, company.workHours.nationalHolidays);
            }

            // A null branch list leaves branches null, while an empty one gives an empty list;
            // each branch is converted once here, so later DAL changes are not reflected.
            if (company.branches != null)
            {
                this.branches = company.branches.Select(branch => new LoyaltyCompanyBranch(branch)).ToList();
            }
        }
        /// <summary>
        /// Stores every argument as given, with no null checks or conversion, unlike the DAL-based
        /// constructor.
        /// </summary>
        public LoyaltyCompany(int id, string name, string nameAr, string description, string descriptionAr, string address, string addressAr, string contact, WorkHours workHours, int orderNumber, IList<ScImage> images, IList<LoyaltyCompanyBranch> branches, IList<Selfcare.DAL.Models.LoyaltyOffer> offers)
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
        /// Lists all fields plus EntityId in one bracketed line; collections print through their
        /// own ToString.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[LoyaltyCompany: id={0}, name={1}, nameAr={2}, description={3}, descriptionAr={4}, address={5}, addressAr={6}, contact={7}, workHours={8}, orderNumber={9}, images={10}, branches={11}, offers={12}, EntityId={13}]", id, name, nameAr, description, descriptionAr, address, addressAr, contact, workHours, orderNumber, images, branches, offers, EntityId);
        }
    }
}
