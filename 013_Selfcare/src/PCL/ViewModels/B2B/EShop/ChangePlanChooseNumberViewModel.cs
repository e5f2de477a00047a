/*
 * Lets the user pick one of their active subscriptions before changing its plan. The first search
 * fetches subscriptions from B2BChangeBasePlanServiceManager and caches them in AllSubscriptions.
 * Later searches filter that cache by number and copy the matches into the bound
 * SubscriptionDetails. Selecting a subscription marks it in both lists, stores its number as the
 * manager's SelectedMsIsdn and enables Next. ChangePlanButtonCommand then hands the subscription
 * to the e-shop manager and opens ChangePlanAvailblePlansView with the number. LoadDataAsync and
 * Cleanup both reset the search, cache and selection.
 */
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.B2B.Enums;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace Selfcare.PCL.ViewModels.B2B.EShop
{
    public class ChangePlanChooseNumberViewModel : B2BBaseSideMenuViewModel
    {
        IB2BEShopManager _eshopManager;
        CancellationTokenSource tokenSource;
        /// <summary>
        /// Clears the e-shop manager and the stored number, so values from an earlier flow do not
        /// carry into this one.
        /// </summary>
        public ChangePlanChooseNumberViewModel()
        {
            IsToHideBackButton = true;
            IsToHideCloseButton = true;
            IsToHideCartButton = true;
            IsToHideHelpButton = false;
            IsToHideChatButton = true;

            _eshopManager = GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.GetInstance<IB2BEShopManager>();
            _eshopManager.Clear();

            ChangePlanButtonCommand = CreateChangePlanButtonCommand();
            SubscriptionDetails = new FastObservableCollection<SubscriptionDetailsModel>();
            AllSubscriptions = new List<SubscriptionDetailsModel>();
            B2BChangeBasePlanServiceManager.SelectedMsIsdn = string.Empty;
            ShoppingViewModelName = "ChangePlanSummaryView";
        }

        /// <summary>
        /// Setting SearchText starts SearchNumber from its setter without awaiting it, so the
        /// awaited call below can find IsBusy set and return at once. Selection and Next are reset
        /// last, after the search, because assigning null to SelectedSubscription resets neither.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            LoadLabels();

            SearchText = string.Empty;
            _eshopManager.Clear();
            AllSubscriptions.Clear();
            await SearchNumber();
            SelectedSubscription = null;
            IsNextButtonEnabled = false;
        }

        private void LoadLabels()
        {
            SearchNumberLabel = _languageManager.Language.Label.SearchNumberLabel;
            ActiveSubscriptionsLabel = _languageManager.Language.Label.ActiveSubscriptionsLabel;
            ChangePlanButtonLabel = _languageManager.Language.BtnLabel.ChangePlanBtn;
            SearchPlaceHolder = _languageManager.Language.Placeholder.SearchPlaceHolder;
            TitleView = _languageManager.Language.Title.ChangePlan;
        }

        public override void Cleanup()
        {
            base.Cleanup();
            _eshopManager.Clear();
            SearchText = string.Empty;
            SubscriptionDetails.Clear();
            AllSubscriptions.Clear();
            SelectedSubscription = null;
        }

        private string _searchPlaceHolder;
        public string SearchPlaceHolder
        {
            get => _searchPlaceHolder;
            set => SetProperty(ref _searchPlaceHolder, value);
        }

        private string _searchNumberLabel;
        public string SearchNumberLabel
        {
            get => _searchNumberLabel;
            set => SetProperty(ref _searchNumberLabel, value);
        }

        private string _activeSubscriptionsLabel;
        public string ActiveSubscriptionsLabel
        {
            get => _activeSubscriptionsLabel;
            set => SetProperty(ref _activeSubscriptionsLabel, value);
        }

        private string _changePlanButtonLabel;
        public string ChangePlanButtonLabel
        {
            get => _changePlanButtonLabel;
            set => SetProperty(ref _changePlanButtonLabel, value);
        }

        private FastObservableCollection<SubscriptionDetailsModel> _subscriptionDetails;
        public FastObservableCollection<SubscriptionDetailsModel> SubscriptionDetails
        {
            get => _subscriptionDetails;
            set => SetProperty(ref _subscriptionDetails, value);
        }

        private SubscriptionDetailsModel _selectedSubscription;
        public SubscriptionDetailsModel SelectedSubscription
        {
            get => _selectedSubscription;
            set
            {
                SetProperty(ref _selectedSubscription, value);
                // A null value only clears the field. The IsSelected flags, SelectedMsdn and the
                // manager's SelectedMsIsdn keep their last values.
                if (value != null)
                {
                    SelectedMsdn = value.Msisdn;
                    B2BChangeBasePlanServiceManager.SelectedMsIsdn = SelectedMsdn;
                    // Flags are updated in both the shown list and the cache, so the mark survives
                    // the next filter.
                    foreach (var item in SubscriptionDetails)
                    {
                        item.IsSelected = (item.Msisdn == SelectedMsdn);
                    }

                    foreach (var item in AllSubscriptions)
                    {
                        item.IsSelected = (item.Msisdn == SelectedMsdn);
                    }
                    IsNextButtonEnabled = true;
                }
            }
        }

        /// <summary>
        /// Cache of the subscriptions from the first fetch. An empty list makes the next
        /// SearchNumber call go to the server again.
        /// </summary>
        public List<SubscriptionDetailsModel> AllSubscriptions { get; set; }

        private string _searchText;
        public string SearchText
        {
            get => _searchText;
            set
            {
                SetProperty(ref _searchText, value);
                // Each change reruns the search without awaiting it. A change that arrives while a
                // search is running is dropped by SearchNumber's IsBusy check.
                SearchNumber();
            }
        }

        string SelectedMsdn { get; set; }
        async Task SearchNumber()
        {
            try
            {
                if (IsBusy)
                {
                    return;
                }
                IsBusy = true;
                IsLoading = true;

                var list = new List<SubscriptionDetailsModel>();
                // Only an empty cache goes to the server, with the current SearchText as the
                // query. After that, the text filters the cache locally.
                if (!AllSubscriptions.Any())
                {
                    AllSubscriptions = await B2BChangeBasePlanServiceManager.GetSubscriptionDetailsByMSISDN(SearchText);
                    list = AllSubscriptions;
                }
                else if (!string.IsNullOrWhiteSpace(SearchText))
                {
                    // Substring match on the number: a cached Msisdn of "5550123" matches the text
                    // "012". Blank text falls to the branch below and shows the whole cache.
                    list = AllSubscriptions.Where(item => item.Msisdn.Contains(SearchText)).ToList();
                }
                else
                {
                    list = AllSubscriptions;
                }
                if (list != null && list.Any())
                {

                    foreach (var item in list)
                    {
                        // Costs are reformatted in place on the cached items. For example, "12.5"
                        // parses to 12.5 and becomes "12.500" inside the platform's currency
                        // template. A formatted value that contains any character other than a
                        // digit or dot fails the check on later searches and is left as is.
                        if (!string.IsNullOrWhiteSpace(item.MonthlyRentalCost) && DigitsOnly(item.MonthlyRentalCost))
                        {
                            float amnt = float.Parse(item.MonthlyRentalCost, CultureInfo.InvariantCulture);
                            item.MonthlyRentalCost = string.Format(
                                Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS
                                ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS
                                : _languageManager.Language.Unit.OmrSymbolWithValue, amnt.ToString("f3"));
                        }
                    }
                    SubscriptionDetails.Clear();
                    SubscriptionDetails.AddRange(list);
                }
                else
                {
                    // No match, or an empty fetch, empties the shown list and warns that the
                    // number is not available.
                    SubscriptionDetails?.Clear();
                    ErrorShowWarningMessage(_languageManager.Language.Msg.NumberNotAvailable);
                }
                // Raised by name because the collection instance stays the same and only its
                // contents change.
                RaisePropertyChanged("SubscriptionDetails");
            }
            catch (Selfcare.DAL.Base.RequestError)
            {
                // Service errors and other errors both show the same generic message; the
                // exception text is not shown.
                IsLoading = false;
                ErrorShowWarningMessage(_languageManager.Language.Error.SomethingWentWrong);
            }
            catch (Exception)
            {
                IsLoading = false;
                ErrorShowWarningMessage(_languageManager.Language.Error.SomethingWentWrong);
            }
            finally
            {
                IsBusy = false;
                IsLoading = false;
            }
        }

        public RelayCommand ChangePlanButtonCommand { get; private set; }

        RelayCommand CreateChangePlanButtonCommand()
        {
            return new RelayCommand(() =>
            {
                // Needs a subscription that is still marked selected. Otherwise the user is asked
                // to choose a number.
                if (SelectedSubscription != null && SelectedSubscription.IsSelected)
                {
                    _eshopManager.CurrentSubscription = SelectedSubscription;
                    // The number travels as the navigation parameter.
                    // ChangePlanAvailblePlansViewModel turns it back into a string for its
                    // template lookup.
                    NavigateTo("ChangePlanAvailblePlansView", SelectedMsdn, NavigationStackMode.NORMAL);
                    // The bound list is swapped for an empty one after navigating, while
                    // AllSubscriptions keeps the cache.
                    SubscriptionDetails = new FastObservableCollection<SubscriptionDetailsModel>();
                }
                else
                {
                    ErrorShowWarningMessage(_languageManager.Language.Error.ChooseNumberToProceed);
                }
            });
        }

        static Regex digitRegEx = new Regex(@"^[0-9]+$");
        /// <summary>
        /// Accepts digits and dots in any amount and order. "1.2.3" passes, float.Parse then
        /// throws, and SearchNumber reports it through its general catch. An empty string also
        /// passes, which is why the caller checks for blank first.
        /// </summary>
        bool DigitsOnly(string s)
        {
            for (int j = s.Length, i = 0; i < j; i++)
            {
                var c = s[i];

                if (c < '0' || c > '9')
                {
                    if (c != '.')
                        return false;
                }
            }

            return true;
        }
    }
}
