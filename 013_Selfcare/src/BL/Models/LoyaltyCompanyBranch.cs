/*
 * Represents a loyalty company branch as a store locator item, built from a DAL branch or explicit
 * values. Both constructors parse the string map coordinates with the invariant culture, record
 * whether the branch can be placed on a map, set the locator type to COMPANY_BRANCH, and start the
 * distance fields at -1 and "-" until something assigns them. Name resolves to the Arabic or
 * English name according to the active app language.
 */
using Selfcare.BL.App;
using Selfcare.BL.Enum;
using Selfcare.BL.Models.Utils;
using Selfcare.DAL.Models;
using Selfcare.Utils;
using System.Globalization;

namespace Selfcare.BL.Models
{
    public class LoyaltyCompanyBranch : IStoreLocatorItem
    {
        public int Id { get; set; }
        /// <summary>
        /// The names are private; callers read the language-dependent Name instead.
        /// </summary>
        private string name { get; set; }
        private string nameAr { get; set; }
        public string Description { get; set; }
        public string DescriptionAr { get; set; }
        public string Address { get; set; }
        public string AddressAr { get; set; }
        public string Contact { get; set; }
        public WorkHours WorkHours { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public CompanyBranchType BranchType { get; set; }
        public int OrderNumber { get; set; }
        /// <summary>
        /// Getter-only, so only the constructors set it, always to COMPANY_BRANCH.
        /// </summary>
        public StoreLocatorType Type { get; }
        public double DistanceToUser { get; set; }
        public string DistanceToUserText { get; set; }
        public bool CanBeShownOnMap { get; private set; }

        public string Name
        {
            get
            {
                // Any language other than ARABIC falls back to the English name.
                if (Globals.ActiveLanguage == Language.ARABIC)
                    return nameAr;
                else
                    return name;
            }
        }

        public int EntityId
        {
            get
            {
                return Id;
            }
        }

        public LoyaltyCompanyBranch(Selfcare.DAL.Models.LoyaltyCompanyBranch companyBranch)
        {
            this.Id = companyBranch.id;
            this.name = companyBranch.name;
            this.nameAr = companyBranch.nameAr;
            this.Description = companyBranch.description;
            this.DescriptionAr = companyBranch.descriptionAr;
            this.Address = companyBranch.address;
            this.AddressAr = companyBranch.addressAr;
            this.Contact = companyBranch.contact;
            this.BranchType = companyBranch.type;
            this.OrderNumber = companyBranch.orderNumber;

            // A null DAL workHours leaves WorkHours null.
            if (companyBranch.workHours != null)
            {
                this.WorkHours = new WorkHours(companyBranch.workHours.normalTime, companyBranch.workHours.lunchTime, companyBranch.workHours.holidays, companyBranch.workHours.nationalHolidays);
            }

            var canBeShownOnMap = true;
            double latitude = 0;
            // NumberStyles.Any with the invariant culture accepts "29.37", but reads the comma in
            // "29,37" as a thousands separator and yields 2937.
            canBeShownOnMap = double.TryParse(companyBranch.mapLatitude, NumberStyles.Any, CultureInfo.InvariantCulture, out latitude);
            Latitude = latitude;
            double longitude = 0;
            // The &= keeps the flag true only if both parse; for example latitude "29.37" with
            // longitude null stores 29.37 and 0 but sets CanBeShownOnMap false.
            canBeShownOnMap &= double.TryParse(companyBranch.mapLongitude, NumberStyles.Any, CultureInfo.InvariantCulture, out longitude);
            Longitude = longitude;
            Type = StoreLocatorType.COMPANY_BRANCH;
            this.CanBeShownOnMap = canBeShownOnMap;
            // -1 and "-" mark that no distance to the user has been set yet.
            DistanceToUser = -1;
            DistanceToUserText = "-";
        }
        /// <summary>
        /// Same coordinate parsing and defaults as the DAL-based constructor, but workHours is
        /// stored as given, null included.
        /// </summary>
        public LoyaltyCompanyBranch(int id, string name, string nameAr, string description, string descriptionAr, string address, string addressAr, string contact, WorkHours workHours, string mapLatitude, string mapLongitude, CompanyBranchType type, int orderNumber)
        {
            this.Id = id;
            this.name = name;
            this.nameAr = nameAr;
            this.Description = description;
            this.DescriptionAr = descriptionAr;
            this.Address = address;
            this.AddressAr = addressAr;
            this.Contact = contact;
            this.WorkHours = workHours;
            this.BranchType = type;
            this.OrderNumber = orderNumber;
            var canBeShownOnMap = true;
            double latitude = 0;
            canBeShownOnMap = double.TryParse(mapLatitude, NumberStyles.Any, CultureInfo.InvariantCulture, out latitude);
            Latitude = latitude;
            double longitude = 0;
            canBeShownOnMap &= double.TryParse(mapLongitude, NumberStyles.Any, CultureInfo.InvariantCulture, out longitude);
            Longitude = longitude;
            Type = StoreLocatorType.COMPANY_BRANCH;
            this.CanBeShownOnMap = canBeShownOnMap;
            DistanceToUser = -1;
            DistanceToUserText = "-";
        }
        /// <summary>
        /// Prints the raw name and nameAr fields, not the language-picked Name.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[LoyaltyCompanyBranch: Id={0}, Name={1}, NameAr={2}, Description={3}, DescriptionAr={4}, Address={5}, AddressAr={6}, Contact={7}, WorkHours={8}, Latitude={9}, Longitude={10}, BranchType={11}, OrderNumber={12}, Type={13}, DistanceToUser={14}, DistanceToUserText={15}, CanBeShownOnMap={16}, EntityId={17}]", Id, name, nameAr, Description, DescriptionAr, Address, AddressAr, Contact, WorkHours, Latitude, Longitude, BranchType, OrderNumber, Type, DistanceToUser, DistanceToUserText, CanBeShownOnMap, EntityId);
        }
    }
}
