/*
 * Shows the details of one promotion that is passed in through the navigation service. If no
 * promotion arrives, the screen closes at once. Otherwise it hosts a detail fragment for the
 * promotion inside a container layout. As the offer-action callback, it goes back through the view
 * model when an action succeeds.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Selfcare.BL.Models;
using Selfcare.Droid.Activities.Base;
using Selfcare.PCL.ViewModels.AfterSales;
using GarteMex.Droid.Services;
using System;
using System.Linq;
using Xamarin.Essentials;

namespace Selfcare.Droid.Activities.AfterSales
{
    [Activity(Label = "SpecialOffersDetailsActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SpecialOffersDetailsActivity : Matrixx20BaseNavigationActivity<SpecialOfferDetailsViewModel>, SpecialOfferActionCallBackInterface
    {

        /// <summary>
        /// Read once from the navigation parameters in BaseBindingSetContentViewAndLayout;
        /// everything after that check assumes it is non-null.
        /// </summary>
        private OneInboxPromotion specialOffer;

        protected override void BaseBindingSetContentViewAndLayout()
        {
           

            base.BaseBindingSetContentViewAndLayout();

            if (Intent != null)
            {
                // The parameter is removed as it is read, so only the first read per navigation
                // returns it; specialOffer stays null when Intent is null and the screen is then
                // closed.
                specialOffer = ((AppCompatNavigationService)NavigationService).GetAndRemoveParameter<OneInboxPromotion>(Intent);
            }

            // This one check covers two cases: a missing Intent, and a parameter that an earlier
            // read already took out. Finish plus return stops the method before any layout or
            // fragment work is done.
            if (specialOffer == null)
            {
                Finish();
                return;
            }

            // The layout has to be set before the transaction below, because the fragment is added
            // into its fragmentContainer view.
            SetContentView(Resource.Layout.activity_Fragment_container);
            var shortMsg = string.Empty;
            if (Language.BestMatch == BL.Enum.Language.ARABIC)
            {
                if (specialOffer.Message_lang == "Arabic")
                {
                    shortMsg = specialOffer.Short_message;
                }
                else
                {
                    shortMsg = specialOffer.AdditionalMessages?.AdditionalMessage?.FirstOrDefault()?.ShortMessage ?? "";
                }
            }
            else
            {
                if (specialOffer.Message_lang == "English (UK)")
                {
                    shortMsg = specialOffer.Short_message;
                }
                else
                {
                    shortMsg = specialOffer.AdditionalMessages?.AdditionalMessage?.FirstOrDefault()?.ShortMessage ?? "";
                }
            }
               var fragment = SpecialOffersDetailFragment.NewInstance(specialOffer);
                var transaction = SupportFragmentManager.BeginTransaction();
                // The four animations are enter, exit, pop-enter and pop-exit, so popping the
                // fragment runs the fade in reverse.
                transaction.SetCustomAnimations(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out, Resource.Animation.abc_fade_out, Resource.Animation.abc_fade_in);
                // The fragment's Java class name serves as both its tag and its back-stack entry
                // name, so it can be found later under that name.
                transaction.Add(Resource.Id.fragmentContainer, fragment, fragment.Class.Name);
                transaction.AddToBackStack(fragment.Class.Name);
                transaction.Commit();
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        protected override void SetBindings()
        {
            base.SetBindings();
        }

        public override void Clean()
        {
            base.Clean();
        }

        /// <summary>
        /// Runs the view model's BackCommand with a null parameter. Any exception it throws is
        /// caught and dropped, so this callback never throws back into its caller.
        /// </summary>
        public void OnSuccess()
        {
            try
            {
                ViewModel.BackCommand.Execute(null);
            }
            catch (Exception error)
            {
                //Ignored
            }
        }

        public void OnFailure()
        {
           
        }
    }
}
