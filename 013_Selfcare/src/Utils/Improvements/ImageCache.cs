/*
 * Keeps the stored image cache in step with the current loyalty offers or promotions. The
 * CleanCache extensions start the work with Task.Run. It takes each item's images in the active
 * language and intended size and builds CachedImage rows for the section, then saves them. It
 * deletes every stored row of that section that no current image matches, passing each deleted
 * guid to a callback that removes it from the cache. GenerateImageUrl builds the download URL for
 * a guid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Selfcare.DAL;
using Selfcare.BL.Enum;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using Selfcare.DAL.Base;

namespace Selfcare.Utils.Improvements
{
    public static class ImageCache
    {
        public static string GenerateImageUrl(string guid)
        {
            // The HTTPS base URL is joined directly to "images/download/" with no separator added.
            return $"{BaseEntityBroker.GetHttpsBaseURL()}images/download/{guid}";
        }

        public static void CleanCache(this IEnumerable<LoyaltyOffer> offers, IImageCaching imageCaching)
        {
            // The IImageCaching overloads only unpack its callback, size and section.
            CleanCache(offers, imageCaching.DeleteByGuidCallback, imageCaching.IntendedSize, imageCaching.ImageSection);
        }

        public static void CleanCache(this IEnumerable<Promotion> promotions,  IImageCaching imageCaching)
        {
            CleanCache(promotions, imageCaching.DeleteByGuidCallback, imageCaching.IntendedSize, imageCaching.ImageSection);
        }

        public static void CleanCache(this IEnumerable<LoyaltyOffer> offers, Action<string> removeFromCacheCallback, ImageSizeType intendedSize, ImageSection imageSection = ImageSection.NOJOOM_OFFERS)
        {
            // Runs in the background: the caller learns nothing of completion or errors, and the
            // sequence is read later on another thread.
            Task.Run(() => CleanCache(removeFromCacheCallback, offers, intendedSize, imageSection));
        }

        public static void CleanCache(this IEnumerable<Promotion> promotions, Action<string> removeFromCacheCallback, ImageSizeType intendedSize, ImageSection imageSection = ImageSection.HOME_PROMOTIONS)
        {
            Task.Run(() => CleanCache(removeFromCacheCallback, promotions, intendedSize, imageSection));
        }

        public static void CleanCache(Action<string> cacheCleanCallback, IEnumerable<LoyaltyOffer> offers, ImageSizeType intendedSize, ImageSection imageSection)
        {
            // The active language is read when the task runs, not when CleanCache was called.
            deleteFromCacheAndDb(ExtractImages(offers, intendedSize, imageSection, Globals.ActiveLanguage), cacheCleanCallback, imageSection);
        }

        public static void CleanCache(Action<string> cacheCleanCallback, IEnumerable<DAL.Models.Promotion> promotions, ImageSizeType intendedSize, ImageSection imageSection)
        {
            deleteFromCacheAndDb(ExtractImages(promotions, intendedSize, imageSection, Globals.ActiveLanguage), cacheCleanCallback, imageSection);
        }

        public static IEnumerable<CachedImage> ExtractImages(this IEnumerable<LoyaltyOffer> offers, ImageSizeType size, ImageSection section, Language language)
        {
            // ToList builds the rows once, so the repeated Any in deleteFromCacheAndDb does not
            // rebuild them; every row made here has IsLorredor false.
            return ExtractImages(offers.Select(offer => offer.images), size, language).Select(imageObject => new CachedImage(imageObject, section)).ToList();
        }

        public static IEnumerable<CachedImage> ExtractImages(this IEnumerable<Promotion> promotions, ImageSizeType size, ImageSection section, Language language)
        {
            return ExtractImages(promotions.Select(promotion => promotion.images), size, language).Select(imageObject => new CachedImage(imageObject, section)).ToList();
        }

        public static IEnumerable<ImageOjbect> ExtractImages(this IEnumerable<IEnumerable<ScImage>> images, ImageSizeType size, Language language)
        {
            // For each item, only images in the given language are kept, then only their image
            // objects of the given size; one item may yield none or several.
            return images.SelectMany(imgList => imgList.Where(image => image.language == language)).SelectMany(image => image.imageOjbects.Where(imObj => imObj.imageSizeType == size));
        }


        private static void deleteFromCacheAndDb(IEnumerable<CachedImage> cachedImages, Action<string> cacheCleaner, ImageSection imageSection)
        {
            DatabaseEntity<CachedImage> dbConnection = DatabaseEntity<CachedImage>.GetInstance(StorageManager.Instance.DBConnection);
            // Only rows of this section are considered, so images of other sections are never
            // deleted here.
            var storedImagesList = dbConnection.Get().Where(cached => cached.Section == imageSection);

            // A stored row is stale when no current image has the same guid, section and size;
            // ToList fixes that set before the save below runs.
            var imagesToBeDeleted = storedImagesList.Where(stored => !cachedImages.Any(img => img.Compare(stored))).ToList();

            dbConnection.Save(cachedImages);

            // Each stale row is deleted from the database and its guid passed to the cache
            // callback one at a time, so an exception stops the remaining deletions.
            imagesToBeDeleted.ForEach(image =>
            {
                dbConnection.DeleteRecord(image);
                cacheCleaner(image.Guid);
            });
        }
    }
}
