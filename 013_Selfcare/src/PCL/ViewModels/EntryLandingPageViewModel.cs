/*
 * Holds the category and banner collections for an entry landing page and creates both empty in
 * the constructor. The LoadDataAsync override has an empty body that neither calls the base load
 * nor fills anything. The collections therefore stay empty unless a subclass or another caller
 * fills them.
 */
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using MvvmValidation;
using Newtonsoft.Json;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.Resources;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Newtonsoft.Json.Linq;
using Selfcare.PCL.Utils.Interfaces;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.ViewModels.Base;

namespace Selfcare.PCL.ViewModels
{
    public class EntryLandingPageViewModel : Matrixx20BaseNavigationViewModel
		{
        /// <summary>
        /// Protected, so subclasses can replace the collections directly, skipping the change
        /// notification the property setters raise.
        /// </summary>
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
        /// Overrides the base load with an empty body, so a caller awaiting it finishes at once.
        /// </summary>
        public override async Task LoadDataAsync()
        {

        }

    }
}
