/*
 * Image picking reports its result as a string through completionHandler.
 */
using System;

namespace Selfcare.PCL.XamarinUtils.Interfaces
{
    public interface IMyPhotoPickerService
    {
        void ShowImagePicker(EventHandler<string> completionHandler);
    }
}
