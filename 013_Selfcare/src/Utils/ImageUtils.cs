/*
 * Chooses which stored image to use for a language and turns a path or GUID into downloaded bytes
 * through CommonBroker. The GUID helpers filter images by language and take one image object from
 * each match. The download helpers pass the request through to the broker.
 * DownloadImageByGUIDWithIndex also uses the shared static IndexToBeDownloaded list to skip a
 * second request for an index that is already loading.
 */
using Selfcare.BL.Enum;
using Selfcare.DAL.Brokerage;
using Selfcare.DAL.Models;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Selfcare.Utils
{
    public static class ImageUtils
    {
        /// <summary>
        /// For each image in the given language, takes the object of the requested size if there is
        /// one. Otherwise it takes the object with the largest imageSizeType; enums sort by their
        /// underlying numeric value. A null images list returns an empty list.
        /// </summary>
        public static List<string> GetImageGUIDList(IList<ScImage> images, ImageSizeType imageSize, Language language)
        {
            List<string> Guids = new List<string>();
            if (images != null)
            {
                foreach (ScImage img in images.Where(i => i.language == language))
                {
                    if (img.imageOjbects.Any(a => a.imageSizeType == imageSize))
                    {
                        ImageOjbect io = img.imageOjbects.Where(i => i.imageSizeType == imageSize).FirstOrDefault();
                        Guids.Add(io.guid);
                    }
                    else
                    {
                        // Fallback branch: when no object matches the size, the object with the
                        // largest enum value is used. An image with no objects gives null and adds
                        // nothing.
                        ImageOjbect io = img.imageOjbects.OrderByDescending(i => i.imageSizeType).FirstOrDefault();
                        if (io != null)
                        {
                            Guids.Add(io.guid);
                        }
                    }
                }
            }
            return Guids;
        }


        public static string GetBaseUrlForImageView(string imageName)
        {
            return new CommonBroker().GetBaseUrlForImageView(imageName);
        }

        /// <summary>
        /// Does no size matching and always picks the largest imageSizeType per image; it returns
        /// an array, not a list.
        /// </summary>
        public static string[] GetImageGUIDList(IList<ScImage> images,Language language)
        {
            List<string> Guids = new List<string>();
            foreach (ScImage img in images.Where(i => i.language == language))                
            {
                ImageOjbect io = img.imageOjbects.OrderByDescending(i => i.imageSizeType).FirstOrDefault();
                if (io != null)
                {
                    Guids.Add(io.guid);
                }
            }
            return Guids.ToArray();
        }

        public async static Task<byte[]> DownloadImageByGUID(string guid) {
          return  await new CommonBroker().DownloadImageWithGUID(guid);
        }

        /// <summary>
        /// Works as an in-flight guard: the index is recorded, the download is awaited and then the
        /// index is removed. A second call for the same index while the first is pending does not
        /// download again. It returns an empty result with index 0 and null bytes, so callers must
        /// check imageBytes.
        /// </summary>
        public async static Task<DownloadedImageBytesForIndex> DownloadImageByGUIDWithIndex(string guid, int index) {

            if (!IndexToBeDownloaded.Contains(index))
            {
                IndexToBeDownloaded.Add(index);
                byte[] result = await new CommonBroker().DownloadImageWithGUID(guid);
                IndexToBeDownloaded.Remove(index);
                return new DownloadedImageBytesForIndex(index, result);
            }
            else {
                return new DownloadedImageBytesForIndex();
            }
           

        }

        public async static Task<byte[]> DownloadImageByURL(string url)
        {
            return await new CommonBroker().DownloadExternalImage(url);
        }

        /// <summary>
        /// A string that parses as a well-formed absolute URI is fetched as an external URL.
        /// Anything else, relative paths included, is passed on as an image GUID.
        /// </summary>
        public async static Task<byte[]> DownloaExternalImage(string path) {

            if (System.Uri.IsWellFormedUriString(path, System.UriKind.Absolute))
            {
                // path is url
                return await DownloadImageByURL(path);
            }
            else { 
                // path is imagePath
                return await DownloadImageByGUID(path);
            }
        }


        /// <summary>
        /// Static list shared by every caller of DownloadImageByGUIDWithIndex; an index in it means
        /// a download for that index has started but has not yet finished.
        /// </summary>
        public static List<int> IndexToBeDownloaded = new List<int>();
    }

    /// <summary>
    /// Pairs downloaded bytes with the index they were requested for, so results can be matched to
    /// their slot.
    /// </summary>
    public class DownloadedImageBytesForIndex {

        public int index;
        public byte[] imageBytes;
       
        /// <summary>
        /// Leaves index at 0 and imageBytes null; DownloadImageByGUIDWithIndex returns this form
        /// when it skips a request.
        /// </summary>
        public DownloadedImageBytesForIndex() { 
        
        }
        
        public DownloadedImageBytesForIndex(int index, byte[] imageBytes) {
            this.index = index;
            this.imageBytes = imageBytes;
        }
 
    }

   
}
