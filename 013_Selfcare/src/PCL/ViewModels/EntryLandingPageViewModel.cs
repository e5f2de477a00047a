using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using MvvmValidation;
using Newtonsoft.Json;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Extensions;
using Selfcare.BL.Managers;
using Selfcare.BL.Models;
using Selfcare.DAL.Models;
using Selfcare.DAL.Repositories;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Models.Api;
using Selfcare.PCL.CymevikCore.Models.FlutterHomeOffers;
using Selfcare.PCL.CymevikData.Legacy.Managers;
using Selfcare.PCL.CymevikData.WebServices;
using Selfcare.PCL.Resources;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Selfcare.PCL.ViewModels.AddNewLine;
using Selfcare.PCL.ViewModels.Authentication;
using Selfcare.PCL.Views.AddNewLine;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Newtonsoft.Json.Linq;
using Selfcare.PCL.CymevikData.Managers.General;
using Selfcare.PCL.CymevikData.Repositories;
using Selfcare.PCL.CymevikCore.Utils;
using Selfcare.PCL.CymevikData.Repositories.AppInfoApi;
using Selfcare.PCL.ViewModels.ProductServices;
using Selfcare.PCL.Utils.Interfaces;
using Selfcare.PCL.Legacy.BL.App.AutoTopup;
using Selfcare.PCL.ViewModels.OnboardingPayment;
using Selfcare.PCL.Views.OnboardingPayment;
using Selfcare.PCL.Views.Forms;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.ViewModels.Base;

namespace Selfcare.PCL.ViewModels
{
    /// <summary>
    /// Landing page view model. Both collections start empty so bindings never see null, and
    /// LoadDataAsync adds nothing to them.
    /// </summary>
    public class EntryLandingPageViewModel : Matrixx20BaseNavigationViewModel
		{
        protected FastObservableCollection<Category> _landingPageCategoryCollection;
        protected FastObservableCollection<Banner> _landingPageBannerCollection;

        public FastObservableCollection<Category> LandingPageCategoryCollection
        {
            get
            {
                return _landingPageCategoryCollection;
            }

            set
            {
                Set(() => LandingPageCategoryCollection, ref _landingPageCategoryCollection, value);
            }
        }

        public FastObservableCollection<Banner> LandingPageBannerCollection
        {
            get
            {
                return _landingPageBannerCollection;
            }

            set
            {
                Set(() => LandingPageBannerCollection, ref _landingPageBannerCollection, value);
            }
        }

        public EntryLandingPageViewModel()
        {
            LandingPageCategoryCollection = new FastObservableCollection<Category>();
            LandingPageBannerCollection = new FastObservableCollection<Banner>();
        }

        /// <summary>
        /// This override replaces the base load with an empty body, so nothing from the base class
        /// loads here.
        /// </summary>
        public override async Task LoadDataAsync()
        {

        }

    }
}
