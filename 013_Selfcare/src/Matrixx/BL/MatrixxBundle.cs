/*
 * Business-layer bundle offer copied from the data-layer bundle. The price becomes a double, the
 * attributes are wrapped in MatrixxBundleAttr, and the auto-renew and switch flags come from the
 * caller rather than from the source bundle.
 */
using System.Collections.Generic;
using Selfcare.BL.App;
using Selfcare.Matrixx.DAL;
using Selfcare.Utils;

namespace Selfcare.Matrixx.BL
{
    public class MatrixxBundle
    {
        public bool CurrentLanguageName;

        public long Id { get; set; }
        public long OfferId { get; set; }
        public string ExternalId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public double Price { get; set; }
        public string descriptionEn { get; set; }
        public string descriptionAr { get; set; }
        public bool IsSelected { get; set; }
        public bool IsOneTime { get; set; }
        public bool? IsAutoRenew { get; set; }
        public bool? IsSwitchAllow { get; set; }
        public List<string> OfferServices { get; set; }
        /// <summary>
        /// True only when both flags were supplied, whatever their values. For example, isAutoRenew
        /// false with isSwitchAllow true gives true, while leaving either one null gives false.
        /// </summary>
        public bool IsAutoRenewOrSwitchAllow => IsSwitchAllow != null && IsAutoRenew != null;
        public MatrixxBundleAttr Attributes { get; private set; }
        public MatrixxTemplateAttr TemplateAttributes { get; set; }

        /// <summary>
        /// Leaves every property at its default, and Attributes stays null because its setter is
        /// private.
        /// </summary>
        public MatrixxBundle()
        {

        }

        public MatrixxBundle(DAL.MatrixxBundle bundle, bool? isAutoRenew = null, bool? isSwitchAllow = null)
        {
            Id = bundle.Id;
            OfferId = bundle.OfferId;
            ExternalId = bundle.ExternalId;
            Name = bundle.Name;
            Description = bundle.Description;
            descriptionEn = bundle.DescriptionEn;
            descriptionAr = bundle.DescriptionAr;
            // A missing price becomes 0.
            Price = !bundle.Price.HasValue ? 0d : (double)bundle.Price.Value;
            Attributes = new MatrixxBundleAttr(bundle.BundleAttr);
            TemplateAttributes = bundle.TemplateAttr;
            // The null-conditional only guards TemplateAttr; bundle was already read above, so it
            // must be non-null to reach here.
            OfferServices = bundle?.TemplateAttr?.OfferServices;

            // Both flags stay null when the optional arguments are omitted, and
            // IsAutoRenewOrSwitchAllow then reports false.
            IsAutoRenew = isAutoRenew;
            IsSwitchAllow = isSwitchAllow;
        }
    }
}
