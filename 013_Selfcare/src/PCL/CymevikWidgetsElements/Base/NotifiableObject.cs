using GalaSoft.MvvmLight;

namespace Selfcare.PCL.CymevikWidgetsElements.Base
{
    /// <summary>
    /// Base of the widget models whose properties the views bind to.
    /// </summary>
    public class NotifiableObject : ObservableObject
    {
        protected void OnPropertyChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }
    }
}
