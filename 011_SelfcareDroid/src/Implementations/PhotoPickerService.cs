using System;
using Plugin.Media;
using Selfcare.PCL.XamarinUtils.Interfaces;

namespace Selfcare.Droid.Implementations
{
    /// <summary>
    /// Lets the user pick a photo from the device's gallery and hands its file path to the caller (null when the
    /// user backs out).
    /// </summary>
    public class PhotoPickerService : IMyPhotoPickerService
    {
        public async void ShowImagePicker(EventHandler<string> completionHandler)
        {
            var photo = CrossMedia.Current.IsPickPhotoSupported ? await CrossMedia.Current.PickPhotoAsync() : null;
            completionHandler?.Invoke(this, photo?.Path);
        }
    }
}
