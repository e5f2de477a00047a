/*
 * Holds one shared, lazily created object that carries the promotion banner list and the currently
 * selected story between screens. Each setter replaces the stored reference without copying it.
 * Each getter returns null until its setter has been called.
 */
using Selfcare.PCL;
using Selfcare.PCL.CymevikData;
using Selfcare.DAL.Models;
using System.Collections.Generic;

namespace Selfcare.Droid.Sections.Home
{
    public class BannerPromotionsSingleton
    {
        private static BannerPromotionsSingleton instance;

        private List<PromotionBanners> BannerPromotionsModel;

        private Story SelectedStory;

        private BannerPromotionsSingleton()
        {

        }

        public static BannerPromotionsSingleton Instance()
        {
            // Created on the first call; every later call returns this same object.
            if (instance == null)
            {
                instance = new BannerPromotionsSingleton();
            }
            return instance;
        }

        public List<PromotionBanners> GetBannerPromotionsModel()
        {
            return BannerPromotionsModel;
        }

        public void SetBannerPromotionsModel(List<PromotionBanners> model)
        {
            BannerPromotionsModel = model;
        }

        public Story GetSelectedStoryItem()
        {
            return SelectedStory;
        }

        public void SetSelectedStoryItem(Story story)
        {
            SelectedStory = story;
        }
    }
}
