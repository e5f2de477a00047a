using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.Sections.Home;
using Selfcare.PCL;
using Selfcare.PCL.ViewModels;

namespace Selfcare.Droid
{
    /// <summary>
    /// Home of a signed-in user: the side-menu screen (HomeView) with the welcome line, the line's balance and the
    /// home page (HomeFragment) under it.
    /// </summary>
    [Activity(Theme = "@style/Selfcare", ScreenOrientation = ScreenOrientation.Portrait)]
    public class HomeActivity : BaseSideMenuActivity<HomeViewModel>
    {
        private TextView _welcomeMessage;
        private TextView _welcomeSubMessage;
        private TextView _balanceType;
        private TextView _balanceValue;
        private RecyclerView _plansList;

        public IMyClevertapService myClevertapService { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            if (SimpleIoc.Default.IsRegistered<IMyClevertapService>())
                myClevertapService = SimpleIoc.Default.GetInstance<IMyClevertapService>();
            base.OnCreate(savedInstanceState);
        }

        protected override void BaseBindingSetContentViewAndLayout()
        {
            SetContentView(Resource.Layout.activity_home);
            _welcomeMessage = FindViewById<TextView>(Resource.Id.home_welcome_message);
            _welcomeSubMessage = FindViewById<TextView>(Resource.Id.home_welcome_sub_message);
            _balanceType = FindViewById<TextView>(Resource.Id.home_balance_type);
            _balanceValue = FindViewById<TextView>(Resource.Id.home_balance_value);
            _plansList = FindViewById<RecyclerView>(Resource.Id.home_plans_list);
            _plansList.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));
            SupportFragmentManager.BeginTransaction().Replace(Resource.Id.home_fragment_container, HomeFragment.NewInstance()).Commit();
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(this.SetBinding(() => ViewModel.WelcomeMessageLabel, () => _welcomeMessage.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.WelcomeMessageSubLabel, () => _welcomeSubMessage.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.BalanceType, () => _balanceType.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.BalanceValueLabel, () => _balanceValue.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.IsLoading).WhenSourceChanges(() => { if (!ViewModel.IsLoading) ShowPlans(); }));
        }

        /// <summary>
        /// Each opening loads the signed-in line's home with HomeViewModel's own LoadDataAsync (it returns Task&lt;bool&gt;
        /// and hides the base's); the plan bars are made when the load ends (IsLoading). A failed home request reaches
        /// this caller (UserManager leaves it to the awaiting one); it shows as the view model's failed load.
        /// </summary>
        protected override async System.Threading.Tasks.Task LoadDataAsync()
        {
            try { await ViewModel.LoadDataAsync(); }
            catch (Selfcare.DAL.Base.RequestError) { ViewModel.IsToShowErrorView = true; }
        }

        /// <summary>
        /// The balances of the line's plan as circular progress bars, one per balance; made again whenever a load of
        /// the view model ends (another number picked on the home page reloads it).
        /// </summary>
        private void ShowPlans()
        {
            var balances = ViewModel.HasPlans ? ViewModel.MyPlansList.First().DashBalances : new List<Selfcare.PCL.Common.BL.DashBalance>();
            _plansList.SetAdapter(new CircularProgressPlanListAdapter(this, balances));
        }
    }
}
