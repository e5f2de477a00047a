using GalaSoft.MvvmLight.Ioc;
using Selfcare.PCL.XamarinUtils.Interfaces;

namespace Selfcare.PCL.Utils
{
    /// <summary>
    /// The dialog service the app registered, for code outside the view models; null until one is
    /// registered.
    /// </summary>
    public static class UIUtils
    {
        public static IMyDialogService Instance =>
            SimpleIoc.Default.IsRegistered<IMyDialogService>() ? SimpleIoc.Default.GetInstance<IMyDialogService>() : null;
    }
}
