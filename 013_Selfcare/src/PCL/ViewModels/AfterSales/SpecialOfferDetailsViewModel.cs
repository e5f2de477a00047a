/*
 * Sets up a white page with no toolbar shadow, titled with the language manager's special-offers
 * label. The constructor applies that look before the page is shown, and loading only runs the
 * base class load, so this view model fetches no data of its own.
 */
using System;
using System.Threading.Tasks;
using Selfcare;
using Selfcare.DAL.Base;
using Selfcare.Utils;
using Xamarin.Essentials;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using PropertyChanged;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    [AddINotifyPropertyChangedInterface]

    public class SpecialOfferDetailsViewModel : Matrixx20BaseNavigationViewModel
    {
        public SpecialOfferDetailsViewModel()
        {

            // Runs in the constructor, so the colours and title are already set when the bound
            // page first renders.
            LoadLabels();

        }

        void LoadLabels()
        {
            IsToShowToolbarShadow = false;
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            TitleView = _languageManager.Language.Label.SpeicalOfferAndBenifitsTitleLabel;
        }



        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            IsLoading = true;
            IsLoading = false;
        }

        protected override async Task DataAccessAsync()
        {

        }
    }
}
