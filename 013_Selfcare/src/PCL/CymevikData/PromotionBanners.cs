/*
 * Promotion banner record used both as a JSON model and as an SQLite row keyed by offerId. It
 * carries offer text, order, service and deep-link enums, images, button, category, validity,
 * terms data and layout size; two JSON keys differ from their property names. ParseEnum is a
 * generic helper that turns text into any enum value.
 */
using System;
using Newtonsoft.Json;
using Selfcare.DAL.Base;
using SQLite;

namespace Selfcare.PCL.CymevikData
{
    public class PromotionBanners : IEntity
    {
        /// <summary>
        /// Primary key without AutoIncrement, so the offerId from the data is the row key and two
        /// banners with one offerId cannot be separate rows.
        /// </summary>
        [PrimaryKey]
        public int offerId { get; set; }
        public string offerName { get; set; }
        public string offerDesc { get; set; }
        public int orderNumber { get; set; }
        public Selfcare.BL.Enum.PromotionServiceType promotionServiceType { get; set; }
        public Selfcare.DAL.Models.PeriodicOfferImage[] periodicOfferImage { get; set; }
        public string bannerType { get; set; }
        public string url { get; set; }
        public Selfcare.BL.Enum.DeepLinkingType deepLinkingType { get; set; }
        public string buttonText { get; set; }
        public string category { get; set; }
        public string validity { get; set; }
        public string psnName { get; set; }
        public string psnValue { get; set; }
        public string imageGuid { get; set; }
        public bool confirmationRequired { get; set; }
        public string specialOfferType { get; set; }
        public string pageKey { get; set; }
        public int linkedPromoId { get; set; }
        public string termsAndConditionText { get; set; }
        public string termsAndConditionURL { get; set; }
        /// <summary>
        /// Read and written under the key PaymentTypeEnabled; renaming the property keeps that key.
        /// </summary>
        [JsonProperty("PaymentTypeEnabled")]
        public bool isPaymentTypeEnabled { get; set; }
        /// <summary>
        /// The key is LayoutSize, and a null value is left out on write.
        /// </summary>
        [JsonProperty("LayoutSize", NullValueHandling = NullValueHandling.Ignore)]
        public string LayoutSize { get; set; }

        public PromotionBanners()
        {

        }


        /// <summary>
        /// Copies each argument to the property of the same name, with layoutSize going to
        /// LayoutSize. Many parameters are strings next to each other, so swapped arguments still
        /// compile.
        /// </summary>
        public PromotionBanners(int offerId, string offerName, string offerDesc, int orderNumber, Selfcare.BL.Enum.PromotionServiceType promotionServiceType,
            Selfcare.DAL.Models.PeriodicOfferImage[] periodicOfferImage, 
            string bannerType, string url, Selfcare.BL.Enum.DeepLinkingType deepLinkingType, string buttonText, string category,
            string validity, string psnName, string psnValue, string imageGuid, bool confirmationRequired, string specialOfferType, string pageKey, 
            int linkedPromoId, string termsAndConditionText, string termsAndConditionURL, bool isPaymentTypeEnabled, string layoutSize)
        {
            this.offerId = offerId;
            this.offerName = offerName;
            this.offerDesc = offerDesc;
            this.orderNumber = orderNumber;
            this.promotionServiceType = promotionServiceType;
            this.periodicOfferImage = periodicOfferImage;
            this.bannerType = bannerType;
            this.url = url;
            this.deepLinkingType = deepLinkingType;
            this.buttonText = buttonText;
            this.category = category;
            this.validity = validity;
            this.psnName = psnName;
            this.psnValue = psnValue;
            this.imageGuid = imageGuid;
            this.confirmationRequired = confirmationRequired;
            this.specialOfferType = specialOfferType;
            this.pageKey = pageKey;
            this.linkedPromoId = linkedPromoId;
            this.termsAndConditionText = termsAndConditionText;
            this.termsAndConditionURL = termsAndConditionURL;
            this.isPaymentTypeEnabled = isPaymentTypeEnabled;
            this.LayoutSize = layoutSize;
        }

        /// <summary>
        /// Not tied to banners. It tries a case-insensitive parse and returns defaultValue when
        /// that fails. For an enum with a member ARABIC, "arabic" gives ARABIC and "xyz" gives the
        /// default. The catch also returns the default when Enum.TryParse throws because T is a
        /// struct that is not an enum.
        /// </summary>
        public static T ParseEnum<T>(string value, T defaultValue) where T : struct
        {
            try
            {
                T valueFromString;
                // A null or empty value returns false. Numeric text such as "3" succeeds and
                // yields value 3 even when no member is named for it.
                var successful = Enum.TryParse<T>(value, true, out valueFromString);
                return successful ? valueFromString : defaultValue;
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }


    }


}
