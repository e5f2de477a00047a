using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.DAL.Models;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.Converters;
using Selfcare.Droid.CymevikViewHolders;
using Selfcare.Droid.CymevikViewHolders.AfterSales;
using Selfcare.PCL;

namespace Selfcare.Droid.Activities
{
    /// <summary>
    /// The landing page of a user who is not signed in: the categories the landing service sends, each a title and
    /// its row of tiles. A tile opens the page its redirect key names (sign-in, quick payment, ...); the new-line
    /// tiles start onboarding. When the service fails its message shows instead.
    /// </summary>
    [Activity(Theme = "@style/Selfcare", ScreenOrientation = ScreenOrientation.Portrait)]
    public class NewLandingPageActivity : Matrixx20BaseNavigationActivity<NewLandingPageViewModel>
    {
        const string OnboardingPageKey = "OBChooseProduct";

        private View _mainLayout;
        private TextView _errorMessage;
        private RecyclerView _categoriesList;

        protected override void BaseBindingSetContentViewAndLayout()
        {
            SetContentView(Resource.Layout.activity_new_landing_page);
            _mainLayout = FindViewById<View>(Resource.Id.new_landing_page_main_layout);
            _errorMessage = FindViewById<TextView>(Resource.Id.new_landing_page_error_message);
            _categoriesList = FindViewById<RecyclerView>(Resource.Id.new_landing_page_categorys_list);
            _categoriesList.SetLayoutManager(new LinearLayoutManager(this));
            _categoriesList.SetAdapter(ViewModel.CategorysList.GetRecyclerAdapter<Category, CachingViewHolder>(BindCategory, CreateCategory));
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowNewLandingMainLayout, () => _mainLayout.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowNewLandingErrorMessageView, () => _errorMessage.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.NewLandingErrorMessageViewTitleText, () => _errorMessage.Text));
        }

        private CachingViewHolder CreateCategory(ViewGroup parent, int viewType)
        {
            return new NewLandingPageCategorysHolder(LayoutInflater.Inflate(Resource.Layout.new_landing_page_categorys_item, parent, false));
        }

        private void BindCategory(CachingViewHolder holder, Category category, int position)
        {
            var row = (NewLandingPageCategorysHolder)holder;
            row.SetHolder(holder, category, this, position);
            row.new_landing_page_categorys_list_recyclerview.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));
            row.new_landing_page_categorys_list_recyclerview.SetAdapter(category.Items.GetRecyclerAdapter<Item, CachingViewHolder>(BindItem, CreateItem));
        }

        private CachingViewHolder CreateItem(ViewGroup parent, int viewType)
        {
            var tile = new NewLandingPageCategoryHolder(LayoutInflater.Inflate(Resource.Layout.new_landing_page_category_item, parent, false));
            tile.OnActionClicked += OnItemClicked;
            return tile;
        }

        private void BindItem(CachingViewHolder holder, Item item, int position)
        {
            ((NewLandingPageCategoryHolder)holder).SetHolder(holder, item, this, position);
        }

        private void OnItemClicked(object sender, Item item)
        {
            if (item == null)
                return;
            if (item.RedirectKey == OnboardingPageKey)
                ViewModel.GoToOnboarding();
            else
                ViewModel.NavigateTo(item.RedirectKey);
        }
    }
}
