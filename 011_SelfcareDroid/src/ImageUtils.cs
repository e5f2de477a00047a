/*
 * Saves, loads and reshapes bitmaps for the app. Profile photos are written as PNG files under the
 * Pictures folder inside the app's documents folder, and a media broadcast is sent for each one.
 * Remote images are cached in that same folder under their GUID, so each one is downloaded only
 * once. Other helpers decode bytes, compute resize sizes, turn content URIs into JPEG bytes and
 * mask bitmaps to rounded corners.
 */
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Util;
using Android.Widget;
using AndroidX.Fragment.App;
using Java.Net;
using GarteMex.Droid.Services;
using Selfcare.Utils;
using System.IO;
using System.Threading.Tasks;
using Environment = Android.OS.Environment;
using Path = System.IO.Path;

namespace Selfcare.Droid
{
    public class ImageUtils
    {
        /// <summary>
        /// The file names are fixed, so each new profile photo overwrites the last file with the
        /// same name.
        /// </summary>
        private static string tempUserImageName = "user_profile_photo_temp";
        private static string userImageName = "user_profile_photo";

        /// <summary>
        /// Decodes the whole byte array as one image.
        /// </summary>
        public static Bitmap bytesToBitmap(byte[] imageBytes)
        {
            return BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
        }

        /// <summary>
        /// Keeps the aspect ratio and makes the shorter side equal destinationMinSize. For 400x200
        /// with a size of 100, the ratio is 0.5 and the result is (200, 100). A square input takes
        /// the else branch and gives (100, 100).
        /// </summary>
        public static Point GetResizeDimensions(int originalWidth, int originalHeight, int destinationMinSize)
        {
            if (originalWidth > originalHeight)
            {
                float ratio = (float)originalHeight / (float)originalWidth;
                return new Point((int)(destinationMinSize / ratio), destinationMinSize);
            }
            else
            {
                float ratio = (float)originalWidth / (float)originalHeight;
                return new Point(destinationMinSize, (int)(destinationMinSize / ratio));
            }
        }

        /// <summary>
        /// temporary picks the temp file name instead of the final one. The bitmap is recycled
        /// during export, so the caller can't draw it afterwards. A missing folder is logged, a
        /// toast is shown and the method returns null.
        /// </summary>
        public static string StoreUserProfilePhoto(Context context, Bitmap imageBitmap, bool temporary)
        {
            try
            {
                string savedFile = exportBitmapAsPNG(imageBitmap, temporary ? tempUserImageName : userImageName);

                // API 19 and up asks the media scanner to scan the single saved file.
                if ((int)Android.OS.Build.VERSION.SdkInt >= 19)
                {
                    //For Kitkat and newer versions 
                    Intent mediaScanIntent = new Intent(Intent.ActionMediaScannerScanFile);
                    Android.Net.Uri contentUri = Android.Net.Uri.Parse(savedFile);
                    mediaScanIntent.SetData(contentUri);
                    context.SendBroadcast(mediaScanIntent);
                }
                else
                {
                    //For older versions
                    string pictureDirectoryPath = Path.Combine(
                                        System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), Environment.DirectoryPictures);
                    // Older versions broadcast the whole Pictures folder as mounted, so it is
                    // scanned again.
                    context.SendBroadcast(new Intent(Intent.ActionMediaMounted, Android.Net.Uri.Parse("file://" + pictureDirectoryPath)));
                }
                return savedFile;
            }
            catch (DirectoryNotFoundException DNFEx)
            {
                Log.Error("PATH_NOT_FOUND", "ImageUtils: " + DNFEx.Message);
                Toast.MakeText(context, Resource.String.common_cam_err, ToastLength.Short).Show();
            }
            return null;
        }

        /// <summary>
        /// Unlike the Bitmap overload, this one has no catch, so a missing folder throws to the
        /// caller. The decoded bitmap is recycled inside exportBitmapAsPNG.
        /// </summary>
        public static string StoreUserProfilePhoto(Context context, byte[] profilePhoto)
        {
            string savedFile = exportBitmapAsPNG(BitmapFactory.DecodeByteArray(profilePhoto, 0, profilePhoto.Length), userImageName);
            if ((int)Android.OS.Build.VERSION.SdkInt >= 19)
            {
                //For Kitkat and newer versions 
                Intent mediaScanIntent = new Intent(Intent.ActionMediaScannerScanFile);
                Android.Net.Uri contentUri = Android.Net.Uri.Parse(savedFile);
                mediaScanIntent.SetData(contentUri);
                context.SendBroadcast(mediaScanIntent);
            }
            else
            {
                //For older versions
                string pictureDirectoryPath = Path.Combine(
                                        System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), Environment.DirectoryPictures);
                context.SendBroadcast(new Intent(Intent.ActionMediaMounted, Android.Net.Uri.Parse("file://" + pictureDirectoryPath)));
            }
            return savedFile;
        }

        /// <summary>
        /// Reads the image behind a content URI and re-encodes it as JPEG at the given quality,
        /// which defaults to 100. The bitmap and the stream are both disposed before the method
        /// returns.
        /// </summary>
        public static byte[] ToByteArray(Android.Net.Uri path, Context context, int quality = 100)
        {
            using (var stream = new MemoryStream())
            {
                using (Bitmap bitmap = MediaStore.Images.Media.GetBitmap(context.ContentResolver, path))
                {
                    bitmap.Compress(Bitmap.CompressFormat.Jpeg, quality, stream);
                    return stream.ToArray();
                }
            }
        }

        /// <summary>
        /// Returns a new bitmap of the same size. Pixels outside the rounded rectangle of radius
        /// pixels are transparent.
        /// </summary>
        public static Bitmap GetRoundedCornerBitmap(Bitmap bitmap, int pixels, Color color)
        {
            Bitmap output = Bitmap.CreateBitmap(bitmap.Width, bitmap.Height, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(output);

            Paint paint = new Paint();
            Rect originalRect = new Rect(0, 0, bitmap.Width, bitmap.Height);
            RectF roundedRectangle = new RectF(originalRect);
            int roundedRectangleRadius = pixels;

            paint.AntiAlias = true;

            // Fills the new canvas with fully transparent pixels, so the corners start empty.
            canvas.DrawARGB(0, 0, 0, 0);

            paint.Color = color;
            canvas.DrawRoundRect(roundedRectangle, roundedRectangleRadius, roundedRectangleRadius, paint);

            // SrcIn keeps each bitmap pixel only where the rounded shape was drawn and scales it
            // by the shape's alpha. Only the alpha of color affects the result, not its RGB.
            paint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));
            canvas.DrawBitmap(bitmap, originalRect, originalRect, paint);

            return output;
        }

        /// <summary>
        /// Uses FileMode.Create, so an existing file is replaced. Recycling here frees the caller's
        /// bitmap too.
        /// </summary>
        private static string exportBitmapAsPNG(Bitmap bitmap, string name)
        {
            string filepath = Path.Combine(
                                System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments),
                                Environment.DirectoryPictures, name);
            var stream = new FileStream(filepath, FileMode.Create);
            bitmap.Compress(Bitmap.CompressFormat.Png, 100, stream);
            stream.Close();
            bitmap.Recycle();
            return filepath;
        }

        /// <summary>
        /// Does nothing when imageGuid is null. Otherwise it loads the image from the cache file,
        /// downloading it first if needed, and shows it in imageView. progressBar isn't used.
        /// </summary>
        public static async Task DownloadAndSetImage(ProgressBar progressBar, string imageGuid, ImageView imageView)
        {
            if (imageGuid != null)
            {
                Java.IO.File yourDir = new Java.IO.File(Path.Combine(
                                System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments),
                                Environment.DirectoryPictures));
                // Creates the Pictures folder on first use so the cache file can be written.
                if (!yourDir.Exists())
                {
                    yourDir.Mkdirs();
                }
                Java.IO.File imageFile = new Java.IO.File(yourDir, imageGuid);
                try
                {
                    // A file that is already cached skips the network entirely.
                    if (!imageFile.Exists())
                    {
                        var bitmap = bytesToBitmap(await Selfcare.Utils.ImageUtils.DownloadImageByGUID(imageGuid));
                        MemoryStream memoryStream = new MemoryStream();
                        Java.IO.FileOutputStream fos = new Java.IO.FileOutputStream(imageFile);
                        bitmap.Compress(Bitmap.CompressFormat.Png, 100, memoryStream);
                        fos.Write(memoryStream.ToArray());
                        fos.Close();
                    }
                    // A file that can't be decoded leaves the view unchanged.
                    Bitmap bitma = Android.Graphics.BitmapFactory.DecodeFile(imageFile.AbsolutePath);
                    if (imageFile.Exists())
                    {
                        if (bitma != null)
                        {
                            Android.Graphics.Drawables.BitmapDrawable d = new Android.Graphics.Drawables.BitmapDrawable(imageView.Context.Resources, bitma);
                            imageView.SetImageDrawable(d);
                        }
                        return;
                    }
                    else
                    {
                        // Looks up the drawable named "logo" by name in the current activity's
                        // package and uses it as the fallback image.
                        var id = AppCompatActivityBase.CurrentActivity.Resources.GetIdentifier("logo", "drawable", AppCompatActivityBase.CurrentActivity.PackageName);
                        imageView.SetImageResource(id);
                    }
                }
                catch (System.Exception)
                {
                    // A failed download or an undecodable image removes its partly written file,
                    // so a later call downloads it again.
                    imageFile.Delete();
                }

            }
        }
    }
}
