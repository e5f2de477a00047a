using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Util;
using GarteMex.Droid.Services;
using Selfcare.PCL.XamarinUtils.Interfaces;

namespace Selfcare.Droid.Implementations
{
    /// <summary>
    /// Lets the user pick a picture from the device's gallery, started on the current activity,
    /// and answers it as a base64 JPEG (the screens upload it as a JPEG document); null when
    /// nothing was picked or the picture can't be read.
    /// </summary>
    public class PhotoPickerService : IMyPhotoPickerService
    {
        const string Tag = "PhotoPickerService";

        public void ShowImagePicker(EventHandler<string> completionHandler)
        {
            var activity = AppCompatActivityBase.CurrentActivity;
            if (activity == null)
            {
                completionHandler?.Invoke(this, null);
                return;
            }
            var pick = new Intent(Intent.ActionGetContent).SetType("image/*").AddCategory(Intent.CategoryOpenable);
            ActivityResultFragment.Start(activity, pick, (result, data) =>
                completionHandler?.Invoke(this, result == Result.Ok && data?.Data != null ? ReadAsJpeg(activity, data.Data) : null));
        }

        static string ReadAsJpeg(Context context, Android.Net.Uri picture)
        {
            try
            {
                using (var input = context.ContentResolver.OpenInputStream(picture))
                {
                    var bitmap = BitmapFactory.DecodeStream(input);
                    if (bitmap == null)
                        return null;
                    var jpeg = new MemoryStream();
                    bitmap.Compress(Bitmap.CompressFormat.Jpeg, 90, jpeg);
                    return Convert.ToBase64String(jpeg.ToArray());
                }
            }
            catch (Exception e)
            {
                Log.Error(Tag, "picture not read: " + picture + ": " + e.Message);
                return null;
            }
        }
    }
}
