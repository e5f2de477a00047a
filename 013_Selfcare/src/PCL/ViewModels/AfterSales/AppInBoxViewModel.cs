/*
 * Shows the in-app inbox: LoadDataAsync runs the base load and then loadLabels, which sets the
 * title and reads every inbox message from the inbox service field. A non-empty result replaces
 * the contents of AppInBoxCollection, and ShowNoNotificationView switches between the list and the
 * empty view. The back command clears Globals.NSBannerNavigation before going back.
 */
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.Utils;
using System.Threading.Tasks;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class AppInBoxViewModel : Matrixx20BaseNavigationViewModel
    {
        //Variables
        protected FastObservableCollection<AppInBoxItem> _appInBoxCollection;
        protected bool _showNoNotificationView;

        public FastObservableCollection<AppInBoxItem> AppInBoxCollection
        {
            get { return _appInBoxCollection; }
            set { Set(() => AppInBoxCollection, ref _appInBoxCollection, value); }
        }
        public AppInBoxViewModel()
        {
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            BackCommand = CreateGoToBackPageCommand();
            TitleViewColor = "#000000";
            // Created once here; loadLabels only calls Reset on it and never assigns a new
            // instance.
            AppInBoxCollection = new FastObservableCollection<AppInBoxItem>();
        }

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            loadLabels();
        }
        private void loadLabels()
        {
            TitleView = _languageManager.Language.Title.OnBoarding.Notifications;
            // If the service field is null, the null-conditional yields null and the empty view is
            // shown.
            var inboxMessages = _clevertapService?.ReadAllInboxMessages();
            if (inboxMessages != null && inboxMessages.Count > 0)
            {
                AppInBoxCollection.Reset(inboxMessages);
                ShowNoNotificationView = false;
            }
            else
            {
                // Reached for a null or zero-count result; items already in AppInBoxCollection are
                // left in place.
                ShowNoNotificationView = true;
            }
        }
        public async Task DoNavigation()
        {

        }
        RelayCommand CreateGoToBackPageCommand()
        {
            return new RelayCommand(execute: () =>
            {
                // The flag is cleared before GoBack runs.
                Globals.NSBannerNavigation = false;
                _navigationService.GoBack();
            });
        }

        public bool ShowNoNotificationView
        {
            get { return _showNoNotificationView; }
            set { Set(() => ShowNoNotificationView, ref _showNoNotificationView, value); }
        }
    }
}
