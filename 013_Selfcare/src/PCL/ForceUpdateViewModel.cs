/*
 * Backs a forced-update screen: the constructor applies fixed toolbar styling, a header icon and
 * localized header and button labels, and exposes one command that broadcasts an update request
 * through the default messenger. The actual update is left to whatever receiver listens for the
 * ForceUpdateUpdateNow token. The description property is not filled in by this class.
 */
using System;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Xamarin.Forms;
using Selfcare.PCL.Resources;

namespace Selfcare.PCL
{
    public class ForceUpdateViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// These constants serve as messenger tokens; DismissView's value is its own name through
        /// nameof.
        /// </summary>
        public static class MessageKeys
        {
            public const string ForceUpdateUpdateNow = "ForceUpdateUpdateNow";

            public const string DismissView = nameof(DismissView);
        }

        private string _headerIcon;
        public string HeaderIcon
        {
            get => _headerIcon;
            set
            {
                // Set stores the value and raises a change notification so bindings refresh.
                Set(() => HeaderIcon, ref _headerIcon, value);
            }
        }

        protected string _forceUpdateUpdateNowButtonText;
        public string ForceUpdateUpdateNowButtonText
        {
            get => _forceUpdateUpdateNowButtonText;
            set
            {
                Set(() => ForceUpdateUpdateNowButtonText, ref _forceUpdateUpdateNowButtonText, value);
            }
        }
        protected string _forceUpdateHeaderText;
        public string ForceUpdateHeaderText
        {
            get => _forceUpdateHeaderText;
            set
            {
                Set(() => ForceUpdateHeaderText, ref _forceUpdateHeaderText, value);
            }
        }
        protected OoFormattedText _forceUpdateDescriptonText;
        public OoFormattedText ForceUpdateDescriptonText
        {
            get => _forceUpdateDescriptonText;
            set
            {
                Set(() => ForceUpdateDescriptonText, ref _forceUpdateDescriptonText, value);
            }
        }

        public RelayCommand ForceUpdateNow { get; private set; }
        RelayCommand ForceUpdateNowCommand()
        {
            return new RelayCommand(() =>
            {
                // Receivers are matched by the string message type and the token, so the payload
                // text itself carries no meaning for delivery.
                Messenger.Default.Send("JustDoit", MessageKeys.ForceUpdateUpdateNow);
            });
        }

        public ForceUpdateViewModel()
        {
            // The command is made before the try block, so a failure part way, such as a missing
            // label, leaves only the later properties unset and the update action still works.
            ForceUpdateNow = ForceUpdateNowCommand();
            try
            {
                // The catch swallows any exception, so properties assigned before a failing step
                // keep their values and those after it stay null.
                IsToShowToolbarShadow = false;
                IsToHideBackButton = true;
                BackImage = PclImages.Close_IconWhite;
                NavigationBarColor = "#ED1C24";
                HeaderIcon = PclImages.ForceUpdateImage;
                ForceUpdateHeaderText = _languageManager.Language.Label.ForceUpdateHeader;
                // ToUpper follows the current culture; a missing label throws here and ends up in
                // the catch, leaving the button text unset.
                ForceUpdateUpdateNowButtonText = _languageManager.Language.BtnLabel.UpdateNow.ToUpper();
            }
            catch (Exception e)
            {
                //Unhandle exception when navigate to page startup is forced update
            }
        }
    }
}
