using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using Selfcare.BL.App;
using Selfcare.BL.EntityManager;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using FAQItemType = Selfcare.DAL.Models.FAQItem.FAQItemType;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace Selfcare.Droid
{
    /// <summary>
    /// The FAQ tree as one list: folders open into categories and categories into questions (one
    /// open item per level); a question opens its answer page, FAQDetailFragment.
    /// </summary>
    public class FAQFragment : Fragment, ITitledFragment
    {
        ListView faqList;
        FAQItemManager faqItems;
        List<FAQItemManager.FAQItem> shownItems = new List<FAQItemManager.FAQItem>();
        LoadingOverlay loadingOverlay;

        public int Title => Resource.String.FAQ;

        public static FAQFragment NewInstance()
        {
            return new FAQFragment();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.fragment_faq, container, false);
            faqList = rootView.FindViewById<ListView>(Resource.Id.faq_list);
            faqList.ItemClick += (sender, e) => OnItemClicked(shownItems[e.Position]);

            loadingOverlay = LoadingOverlay.NewInstance();
            loadingOverlay.Show(ChildFragmentManager, false);
            HelpAndSupportManager.GetFAQItems(new RequestHandler<FAQItemManager>(OnFAQItemsLoaded, OnFAQItemsFailure));
            return rootView;
        }

        void OnFAQItemsLoaded(FAQItemManager items)
        {
            loadingOverlay.Dismiss();
            faqItems = items;
            ShowItems();
        }

        void OnFAQItemsFailure(RequestError error)
        {
            loadingOverlay.Dismiss();
            ErrorDialogFragment.NewInstance(error.Message).Show(ChildFragmentManager);
        }

        /// <summary>
        /// Lists the visible items, each indented by its depth in the tree.
        /// </summary>
        void ShowItems()
        {
            var language = Selfcare.Utils.Globals.BestMatch;
            shownItems = faqItems.FlatList.Where(item => item.IsVisible).ToList();
            var titles = shownItems.Select(item => new string(' ', 4 * (item.DepthLevel - 1)) + item.GetTitle(language)).ToList();
            faqList.Adapter = new ArrayAdapter<string>(Activity, Android.Resource.Layout.SimpleListItem1, titles);
        }

        void OnItemClicked(FAQItemManager.FAQItem item)
        {
            if (item.Type == FAQItemType.QUESTION)
            {
                ((SideMenuNavigationActivity)Activity).PushFragment(FAQDetailFragment.NewInstance(item));
                return;
            }
            faqItems.Toggle(faqItems.FlatList.IndexOf(item));
            ShowItems();
        }
    }
}
