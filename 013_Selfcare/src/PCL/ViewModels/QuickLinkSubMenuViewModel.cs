/*
 * Shows one quick link's submenu: it holds the item list and a title, applies the title and fixed
 * colours on load, and passes a tapped item's page key to NativeOrMvvmNavigateTo.
 */
using System.Linq.Expressions;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikWidgetsElements.QuickLinks;
using Selfcare.PCL.ViewModels.Base;
using Newtonsoft.Json;


namespace Selfcare.PCL.ViewModels
{
    public class QuickLinkSubMenuViewModel : Matrixx20BaseNavigationViewModel
    {
        private FastObservableCollection<SubMenuItems> subMenu;
        public FastObservableCollection<SubMenuItems> SubMenu
        {
            get
            {
                return subMenu;
            }
            set
            {
                Set(() => SubMenu, ref subMenu, value);
            }
        }

        private string _subMenuTitle;
        public string SubMenuTitle
        {
            get
            {
                return _subMenuTitle;
            }
            set
            {
                Set(() => SubMenuTitle, ref _subMenuTitle, value);
            }
        }
        public QuickLinkSubMenuViewModel() : base()
        {
            // Starts with an empty collection so bindings never receive a null list.
            SubMenu = new FastObservableCollection<SubMenuItems>();
        }

        public async override Task LoadDataAsync()
        {
            base.LoadDataAsync();
            // The title is copied only here, so SubMenuTitle must be set before LoadDataAsync
            // runs.
            TitleView = SubMenuTitle;
            IsToShowToolbarShadow = false;
            NavigationBarColor = "#FFFFFF";
            TitleViewColor = "#ED1C24";
            BackgroundColor = "#FFFFFF";

        }

        public void QuickLinkClicked(string pageKey)
        {
            NativeOrMvvmNavigateTo(pageKey);
        }
    }
}
