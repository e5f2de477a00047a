/*
 * Groups loyalty companies under one category with a bilingual name and description, images and an
 * order number.
 */
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    /// <summary>
    /// Loyalty offers category model
    /// </summary>
    public class LoyaltyCategory
    {
        public int id { get; set; }

        public string name { get; set; }

        public string nameAr { get; set; }

        public string description { get; set; }

        public string descriptionAr { get; set; }

        public IList<ScImage> images { get; set; }

        public List<LoyaltyCompany> companies { get; set; }

        public int orderNumber { get; set; }

        /// <summary>
        /// Leaves every property at its default (null for strings and lists, 0 for numbers) for
        /// callers that fill the properties one at a time.
        /// </summary>
        public LoyaltyCategory()
        { }

        /// <summary>
        /// Copies the arguments as given; the companies list is stored by reference, not copied.
        /// </summary>
        public LoyaltyCategory(int id, string name, string nameAr, string description, string descriptionAr, IList<ScImage> images, List<LoyaltyCompany> companies, int orderNumber)
        {
            this.id = id;
            this.name = name;
            this.nameAr = nameAr;
            this.description = description;
            this.descriptionAr = descriptionAr;
            this.images = images;
            this.companies = companies;
            this.orderNumber = orderNumber;
        }
    }
}
