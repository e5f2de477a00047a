/*
 * Drives the cart order-summary screen. On load it asks the shared e-shop manager for the cart,
 * copies its standard and BYOP plan lists into bindable collections, and turns the manager's cost
 * tuple into totals and a picker of admin numbers. The telco admin number is kept in the manager's
 * SelectedTANumber, which the picker setter, GetAdminNumber, UpdateData and the proceed command
 * all read or write, so the picker must be rebuilt before the admin number is resolved. Removing a
 * plan or a single phone number first unreserves the numbers through the service manager, and only
 * then changes the cart and reloads it. A manager timer event shows an expiry message while this
 * page is current, and the commands navigate to details, shop home, SIM delivery or the landing
 * page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.Resources;
using Selfcare.PCL.Utils;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Base = Selfcare.DAL.Base;
using Selfcare.PCL.B2B.BL.Enums;

namespace Selfcare.PCL.ViewModels.B2B.EShop
{
    public class OrderSummaryViewModel : B2BBaseSideMenuViewModel
    {
        #region Properties

        #region Selfcare Properties

        /// <summary>
        /// Resolved from the IoC container in the constructor. It supplies the cart plan lists, the
        /// cost calculation, the countdown timer, the cart line count and SelectedTANumber, which
        /// several members here read and write.
        /// </summary>
        private IB2BEShopManager _eshopManager;

        /// <summary>
        /// Set only in GetAdminNumber and the proceed command, and true only when a resolved admin
        /// number is not the name of any picker item. While it is false, picking an item writes
        /// that item's number into the manager, and proceeding with no stored number is refused.
        /// </summary>
        private bool _isTelcoAdminSelectionAvailable;
        public bool IsTelcoAdminSelectionAvailable
        {
            get { return _isTelcoAdminSelectionAvailable; }
            set
            {
                Set(() => IsTelcoAdminSelectionAvailable, ref _isTelcoAdminSelectionAvailable, value);
            }
        }

        /// <summary>
        /// Plan count taken from the fourth item of the GetCosts tuple. The proceed command moves
        /// on only when this is above zero.
        /// </summary>
        private int _totalPlansCount;
        public int TotalPlansCount
        {
            get => _totalPlansCount;
            set
            {
                Set(() => TotalPlansCount, ref _totalPlansCount, value);
                RaisePropertyChanged(() => TotalPlansCount);
            }
        }
        #endregion

        #region Label Properties

        private string _proceedButtonlabel;
        public string ProceedButtonlabel
        {
            get { return _proceedButtonlabel; }
            set
            {
                Set(() => ProceedButtonlabel, ref _proceedButtonlabel, value);
            }
        }

        private string _okButtonlabel;
        public string OkButtonlabel
        {
            get { return _okButtonlabel; }
            set
            {
                Set(() => OkButtonlabel, ref _okButtonlabel, value);
            }
        }

        private string _continueButtonlabel;
        public string ContinueButtonlabel
        {
            get { return _continueButtonlabel; }
            set
            {
                Set(() => ContinueButtonlabel, ref _continueButtonlabel, value);
            }
        }

        private string _bYOPPlanLabel;
        public string BYOPPlanLabel
        {
            get { return _bYOPPlanLabel; }
            set
            {
                Set(() => BYOPPlanLabel, ref _bYOPPlanLabel, value);
            }
        }

        private string standardPlansLabel;
        public string StandardPlansLabel
        {
            get => standardPlansLabel;
            set => Set(() => StandardPlansLabel, ref standardPlansLabel, value);
        }

        /// <summary>
        /// Only written in UpdateData, where it is cleared to an empty string when the stored admin
        /// number is no longer offered by the picker.
        /// </summary>
        private string _selectedTelcomAdmin;
        public string SelectedTelcomAdmin
        {
            get { return _selectedTelcomAdmin; }
            set
            {
                Set(() => SelectedTelcomAdmin, ref _selectedTelcomAdmin, value);
            }
        }

        private string _orderSummaryTitleLabel;
        public string OrderSummaryTitleLabel
        {
            get { return _orderSummaryTitleLabel; }
            set
            {
                Set(() => OrderSummaryTitleLabel, ref _orderSummaryTitleLabel, value);
            }
        }

        private string _itemsTextLabel;
        public string ItemsTextLabel
        {
            get { return _itemsTextLabel; }
            set
            {
                Set(() => ItemsTextLabel, ref _itemsTextLabel, value);
            }
        }

        private string _upfrontTextLabel;
        public string UpfrontTextLabel
        {
            get { return _upfrontTextLabel; }
            set
            {
                Set(() => UpfrontTextLabel, ref _upfrontTextLabel, value);
            }
        }

        private string _totalTextLabel;
        public string TotalTextLabel
        {
            get { return _totalTextLabel; }
            set
            {
                Set(() => TotalTextLabel, ref _totalTextLabel, value);
            }
        }

        private string _monthlyTextLabel;
        public string MonthlyTextLabel
        {
            get { return _monthlyTextLabel; }
            set
            {
                Set(() => MonthlyTextLabel, ref _monthlyTextLabel, value);
            }
        }

        private float _upfrontCost;
        public float UpfrontCost
        {
            get { return _upfrontCost; }
            set
            {
                Set(() => UpfrontCost, ref _upfrontCost, value);
            }
        }

        private float _standardUpfrontCost;
        public float StandardUpfrontCost
        {
            get { return _standardUpfrontCost; }
            set
            {
                Set(() => StandardUpfrontCost, ref _standardUpfrontCost, value);
            }
        }


        private float _monthlyCost;
        public float MonthlyCost
        {
            get { return _monthlyCost; }
            set
            {
                Set(() => MonthlyCost, ref _monthlyCost, value);
            }
        }

        private float _vatPrice;
        public float VatPrice
        {
            get { return _vatPrice; }
            set
            {
                Set(() => VatPrice, ref _vatPrice, value);
            }
        }

        private string _vatText;
        public string VatText
        {
            get { return _vatText; }
            set
            {
                Set(() => VatText, ref _vatText, value);
            }
        }

        private string _chooseTelcomAdminTextLabel;
        public string ChooseTelcomAdminTextLabel
        {
            get { return _chooseTelcomAdminTextLabel; }
            set
            {
                Set(() => ChooseTelcomAdminTextLabel, ref _chooseTelcomAdminTextLabel, value);
            }
        }

        private string _chooseTelcomAdminNoteTextLabel;
        public string ChooseTelcomAdminNoteTextLabel
        {
            get => _chooseTelcomAdminNoteTextLabel;
            set
            {
                Set(() => ChooseTelcomAdminNoteTextLabel, ref _chooseTelcomAdminNoteTextLabel, value);
            }
        }

        private string _selectTelcomAdminHolderText;
        public string SelectTelcomAdminHolderText
        {
            get => _selectTelcomAdminHolderText;
            set => Set(() => SelectTelcomAdminHolderText, ref _selectTelcomAdminHolderText, value);
        }

        private string _planVoiceLabel;
        public string PlanVoiceLabel
        {
            get => _planVoiceLabel;
            set => Set(() => PlanVoiceLabel, ref _planVoiceLabel, value);
        }

        private string _planDataLabel;
        public string PlanDataLabel
        {
            get => _planDataLabel;
            set => Set(() => PlanDataLabel, ref _planDataLabel, value);
        }

        private string _planGccLabel;
        public string PlanGccLabel
        {
            get => _planGccLabel;
            set => Set(() => PlanGccLabel, ref _planGccLabel, value);
        }

        private string _planCostLabel;
        public string PlanCostLabel
        {
            get => _planCostLabel;
            set => Set(() => PlanCostLabel, ref _planCostLabel, value);
        }

        private string _planCugLabel;
        public string PlanCugLabel
        {
            get => _planCugLabel;
            set => Set(() => PlanCugLabel, ref _planCugLabel, value);
        }

        private string _planMonthlyChargeLabel;
        public string PlanMonthlyChargeLabel
        {
            get => _planMonthlyChargeLabel;
            set => Set(() => PlanMonthlyChargeLabel, ref _planMonthlyChargeLabel, value);
        }

        /// <summary>
        /// Both plan collections are replaced wholesale in LoadCart and NotifyPlans and are not
        /// edited in place here. In LoadCart a null list from the manager keeps the previous
        /// collection.
        /// </summary>
        private FastObservableCollection<OrderPlanViewModel> _standardPlans;
        public FastObservableCollection<OrderPlanViewModel> StandardPlans
        {
            get => _standardPlans;
            set => Set(() => StandardPlans, ref _standardPlans, value);
        }

        private FastObservableCollection<OrderPlanViewModel> _byopPlans;
        public FastObservableCollection<OrderPlanViewModel> BYOPPlans
        {
            get => _byopPlans;
            set => Set(() => BYOPPlans, ref _byopPlans, value);
        }

        /// <summary>
        /// Picker source rebuilt by UpdateData: a placeholder entry with Id -1 comes first, then
        /// the items returned by GetCosts.
        /// </summary>
        private FastObservableCollection<Matrixx20PickerItem> _chooseAdminNumber;
        public FastObservableCollection<Matrixx20PickerItem> ChooseAdminNumber
        {
            get => _chooseAdminNumber;
            set => Set(() => ChooseAdminNumber, ref _chooseAdminNumber, value);
        }

        private Matrixx20PickerItem _selectedAdminNumber;
        public Matrixx20PickerItem SelectedAdminNumber
        {
            get { return _selectedAdminNumber; }
            set
            {
                Set(() => SelectedAdminNumber, ref _selectedAdminNumber, value);

                // Any non-null pick, the placeholder included, marks a number as chosen and shows
                // its name. The pick reaches the manager only when IsTelcoAdminSelectionAvailable
                // is false, and the placeholder (Id -1) then stores null instead of its text.
                if (value != null)
                {
                    AdminNumberSelected = true;
                    SelectTelcomAdminHolderText = value.ItemName;
                    if (!IsTelcoAdminSelectionAvailable)
                    {
                        _eshopManager.SelectedTANumber = value.Id >= 0 ? value.ItemName : null;
                    }
                }
                else
                {
                    // Clearing the selection restores the placeholder text and wipes the manager's
                    // number. UpdateData does this when the stored number has vanished from the
                    // picker. The explicit notification covers the case where the text already
                    // equalled the placeholder, because Set raises nothing when the value does not
                    // change.
                    SelectTelcomAdminHolderText = _languageManager.Language.Placeholder.SelectPhoneNumberHolder;
                    _eshopManager.SelectedTANumber = null;
                    RaisePropertyChanged(() => SelectTelcomAdminHolderText);
                }
            }
        }

        private string _chooseAdminNumberHolderText;
        public string ChooseAdminNumberHolderText
        {
            get { return _chooseAdminNumberHolderText; }
            set
            {
                Set(() => ChooseAdminNumberHolderText, ref _chooseAdminNumberHolderText, value);
            }
        }

        /// <summary>
        /// Set true by the picker setter on any non-null pick and reset to false in UpdateData.
        /// </summary>
        protected bool _adminNumberSelected;
        public bool AdminNumberSelected
        {
            get { return _adminNumberSelected; }
            set
            {
                Set(() => AdminNumberSelected, ref _adminNumberSelected, value);
            }
        }

        /// <summary>
        /// Only written in UpdateData, where it is reset to false together with the other selection
        /// fields.
        /// </summary>
        public bool _telcomAdminHasBeenSelected;
        public bool TelcomAdminHasBeenSelected
        {
            get { return _telcomAdminHasBeenSelected; }
            set
            {
                Set(() => TelcomAdminHasBeenSelected, ref _telcomAdminHasBeenSelected, value);
            }
        }

        #endregion

        #region Binding Properties

        /// <summary>
        /// Copied from the manager's delivery option in LoadDataAsync, and only when one exists, so
        /// a null there keeps the current value.
        /// </summary>
        private DeliveryOptionModel _selectedDelivery;
        public DeliveryOptionModel SelectedDelivery
        {
            get { return _selectedDelivery; }
            set
            {
                Set(() => SelectedDelivery, ref _selectedDelivery, value);
            }
        }

        #endregion

        #endregion

        #region Constructors
        public OrderSummaryViewModel()
        {
            // The command lambdas touch _eshopManager only when they run, so it is fine to create
            // them before the manager is resolved below.
            OrderSummaryDetailsCommand = CreateOrderSummaryDetailsCommandCommand();
            OpenDeleteConfirmationDialog = CreateDeleteConfirmationDialog();

            RemovePlanCommand = new RelayCommand<OrderPlanViewModel>((order) => removePlan(order));
            ContinueShoppingCommand = CreateContinueShoppingCommand();
            _eshopManager = SimpleIoc.Default.GetInstance<IB2BEShopManager>();
            SimcardDeliveryCommand = CreateSimcardDeliveryCommandCommand();

            // Created empty so that UpdateData and GetAdminNumber can clear and query it before
            // any cart has loaded.
            ChooseAdminNumber = new FastObservableCollection<Matrixx20PickerItem>();

            // This subscription needs the resolved manager, so it has to come after the
            // GetInstance call.
            _eshopManager.TimerTick += _eshopManager_TimerTick;

        }

        /// <summary>
        /// Onboarding users get the menu button and no back button, and everyone else gets the
        /// reverse. Close, help and chat stay hidden and the cart button stays shown.
        /// </summary>
        private void HandleNavButtons()
        {
            IsToHideBackButton = !IsB2BOnboardingUser;
            IsToHideMenuButton = IsB2BOnboardingUser;
            IsToHideCloseButton = true;
            IsToHideCartButton = false;
            IsToHideHelpButton = true;
            IsToHideChatButton = true;
        }

        /// <summary>
        /// Runs on every manager tick but acts only once the countdown is zero and this page is the
        /// current one, so ticks while other pages are shown do nothing here. Dismissing the
        /// message leads to the shop home.
        /// </summary>
        private void _eshopManager_TimerTick(object sender, EventArgs e)
        {
            if (_eshopManager.Timer == 0 && _navigationService.CurrentPageKey == "OrderSummaryView")
            {
                ShowErrorMessage(_languageManager.Language.Msg.CartExpired, new RelayCommand(() =>
                {
                    NavigateTo("EShopHomeView");
                }));
            }
        }

        #endregion

        #region Commands

        #region Service Commands
        /// <summary>
        /// Labels are loaded first so the placeholder text exists before the picker is built.
        /// LoadCart must finish before GetAdminNumber, because GetAdminNumber checks the resolved
        /// number against the picker that UpdateData fills during LoadCart.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            HandleNavButtons();
            LoadLabels();
            await LoadCart();
            await GetAdminNumber();
            if (_eshopManager.SelectedDeliveryOption != null)
            {
                SelectedDelivery = _eshopManager.SelectedDeliveryOption;
            }
        }

        /// <summary>
        /// Fetches the cart through the manager, copies its plan lists, recomputes costs and the
        /// picker, and refreshes the cart badge count. Any failure becomes a warning message, and
        /// the loading flag is cleared in every case.
        /// </summary>
        private async Task LoadCart()
        {
            try
            {
                IsLoading = true;

                // The plan lists and CartLinesCount read below are taken from the manager after
                // this call returns.
                await _eshopManager.ViewCart();

                if (_eshopManager.OrderStandardPlans != null)
                {
                    StandardPlans = new FastObservableCollection<OrderPlanViewModel>(_eshopManager.OrderStandardPlans);
                }

                if (_eshopManager.OrderByopPlans != null)
                {
                    BYOPPlans = new FastObservableCollection<OrderPlanViewModel>(_eshopManager.OrderByopPlans);
                }

                UpdateData();
                CartCount = _eshopManager.CartLinesCount;
                // CartCount comes from the base class, and its change is raised here by hand so
                // the badge rereads it.
                RaisePropertyChanged(() => CartCount);
            }
            catch (Selfcare.DAL.Base.RequestError ex)
            {
                ErrorShowWarningMessage(ex.Message);
            }
            catch (Exception ex)
            {
                ErrorShowWarningMessage(ex.Message);
            }
            finally
            {
                IsLoading = false;
            }
        }
        /// <summary>
        /// Collects every free and silver number of the plan and unreserves them in one call; for
        /// example, two free and one silver number send a three-item list. The cart line is deleted
        /// and the cart reloaded only when that call reports success. Otherwise the cart stays as
        /// it was.
        /// </summary>
        public async Task DeleteFromCart(OrderPlanViewModel model)
        {
            try
            {
                IsLoading = true;

                var numbers = model.FreeNumbers.Select(x => x.PhoneNumber).ToList();
                numbers.AddRange(model.SilverNumbers.Select(x => x.PhoneNumber));

                var result = await EShopServiceManager.UnReserveNumbers(numbers);
                if (result.Success)
                {
                    await _eshopManager.DeleteCartItem(model.ItemId);
                    await LoadCart();
                    CartCount = _eshopManager.CartLinesCount;
                }
            }
            catch (Selfcare.DAL.Base.RequestError ex)
            {
                ErrorShowWarningMessage(ex.Message);
            }
            catch (Exception ex)
            {
                ErrorShowWarningMessage(ex.Message);
            }
            finally
            {
                IsLoading = false;
            }
        }


        /// <summary>
        /// Picks the admin number in this order: the one already stored in the manager, else the
        /// active user's own number when that user is a telco admin, else the number the service
        /// returns. An empty result clears the stored number and sets the flag false. Otherwise the
        /// number is stored, and the flag becomes true only if no picker item has that name. For
        /// example, with picker items placeholder and A, a resolved A gives false and a resolved B
        /// gives true.
        /// </summary>
        private async Task GetAdminNumber()
        {
            try
            {
                IsLoading = true;

                string chosenAdmin = string.Empty;

                if (!string.IsNullOrEmpty(_eshopManager.SelectedTANumber))
                {
                    chosenAdmin = _eshopManager.SelectedTANumber;
                }
                else if (UserManager.Instance.ActiveUser.Type == UserType.TELCO_ADMIN)
                {
                    chosenAdmin = UserManager.Instance.ActiveUser.Msisdn;
                }
                else
                    chosenAdmin = await EShopServiceManager.GetTelcoAdminNumber();

                if (string.IsNullOrEmpty(chosenAdmin))
                {
                    _eshopManager.SelectedTANumber = null;
                    IsTelcoAdminSelectionAvailable = false;
                    return;
                }

                _eshopManager.SelectedTANumber = chosenAdmin;

                var itemsName = ChooseAdminNumber.Select(x => x.ItemName);
                IsTelcoAdminSelectionAvailable = !itemsName.Contains(chosenAdmin);
            }
            catch (Selfcare.DAL.Base.RequestError ex)
            {
                ErrorShowWarningMessage(ex.Message);
            }
            catch (Exception ex)
            {
                ErrorShowWarningMessage(ex.Message);
            }
            finally
            {
                IsLoading = false;
            }
        }
        #endregion

        #region Local Commands

        /// <summary>
        /// Rebuilds the picker and the cost totals from the current plan collections. Collections
        /// not loaded yet are passed on as null through the null-conditional calls.
        /// </summary>
        public void UpdateData()
        {
            ChooseAdminNumber.Clear();
            // The placeholder always goes in first with Id -1, which the SelectedAdminNumber
            // setter turns into a null manager number.
            ChooseAdminNumber.Add(new Matrixx20PickerItem { Id = -1, ItemName = _languageManager.Language.Placeholder.SelectPhoneNumberHolder });

            // The six tuple items map in order to upfront cost, standard upfront cost, monthly
            // cost, plan count, picker items and VAT.
            var costs = _eshopManager.GetCosts(StandardPlans?.ToList(), BYOPPlans?.ToList());

            UpfrontCost = costs.Item1;
            StandardUpfrontCost = costs.Item2;
            MonthlyCost = costs.Item3;
            TotalPlansCount = costs.Item4;
            ChooseAdminNumber.AddRange(costs.Item5);
            VatPrice = costs.Item6;

            // When the stored admin number is missing from the rebuilt picker, all selection state
            // is reset. Setting SelectedAdminNumber to null also clears the manager's number and
            // restores the placeholder text through the setter.
            if (!string.IsNullOrWhiteSpace(_eshopManager.SelectedTANumber) &&
                !ChooseAdminNumber.Any(item => item.ItemName == _eshopManager.SelectedTANumber))
            {
                SelectedTelcomAdmin = string.Empty;
                TelcomAdminHasBeenSelected = false;
                AdminNumberSelected = false;
                SelectedAdminNumber = null;

            }

            // These are raised unconditionally so bindings reread them even when the reset above
            // did not run or Set saw no change. ChooseAdminNumber is the same instance, so it is
            // notified by hand as well.
            RaisePropertyChanged(() => SelectedAdminNumber);
            RaisePropertyChanged(() => TelcomAdminHasBeenSelected);
            RaisePropertyChanged(() => SelectTelcomAdminHolderText);

            RaisePropertyChanged(() => ChooseAdminNumber);
        }
        /// <summary>
        /// Rebinds both plan collections straight from the manager's lists without calling
        /// ViewCart. UpdateData is not run here, so the totals and the picker keep their previous
        /// values.
        /// </summary>
        public void NotifyPlans()
        {
            StandardPlans = new FastObservableCollection<OrderPlanViewModel>(_eshopManager.OrderStandardPlans);
            BYOPPlans = new FastObservableCollection<OrderPlanViewModel>(_eshopManager.OrderByopPlans);
        }

        /// <summary>
        /// Copies localized strings into the bound label properties. UpfrontTextLabel is set to an
        /// empty string, and VatText falls back to an empty string when the global VAT text is null
        /// or empty, so this binding never gets null from here.
        /// </summary>
        private void LoadLabels()
        {
            TitleView = _languageManager.Language.Title.eShopTitle;
            OrderSummaryTitleLabel = _languageManager.Language.Title.OrderSummaryTitle;
            ItemsTextLabel = _languageManager.Language.Label.ItemsLabel;
            UpfrontTextLabel = "";
            TotalTextLabel = _languageManager.Language.Label.Total;
            MonthlyTextLabel = _languageManager.Language.Label.MonthlyLabel;
            ChooseTelcomAdminNoteTextLabel = _languageManager.Language.Label.ChooseTelcomAdminNoteLabel;
            ChooseTelcomAdminTextLabel = _languageManager.Language.Placeholder.TelcomAdminPlaceHolder;
            SelectTelcomAdminHolderText = _languageManager.Language.Placeholder.SelectPhoneNumberHolder;
            PlanVoiceLabel = _languageManager.Language.Label.PlanVoiceLabel;
            PlanDataLabel = _languageManager.Language.Label.PlanDataLabel;
            PlanGccLabel = _languageManager.Language.Label.PlanGccLabel;
            PlanCostLabel = _languageManager.Language.Label.PlanCostLabel;
            PlanCugLabel = _languageManager.Language.Label.PlanCugLabel;
            PlanMonthlyChargeLabel = _languageManager.Language.Label.PlanMonthlyChargeLabel;
            StandardPlansLabel = _languageManager.Language.Label.StandardPlanLabel;
            BYOPPlanLabel = _languageManager.Language.Label.B2BByopLabel;
            ProceedButtonlabel = _languageManager.Language.BtnLabel.ProceedBtn;
            OkButtonlabel = _languageManager.Language.BtnLabel.Ok;
            ContinueButtonlabel = _languageManager.Language.BtnLabel.ContinueShoppingBtn;
            VatText = string.IsNullOrEmpty(Globals.VAT_PLUS_TEXT) ? "" : Globals.VAT_PLUS_TEXT;
        }

        #endregion

        #region Wireframes Action Commands

        /// <summary>
        /// Opens the order details page; no argument is passed.
        /// </summary>
        public RelayCommand OrderSummaryDetailsCommand { get; private set; }
        private RelayCommand CreateOrderSummaryDetailsCommandCommand()
        {
            return new RelayCommand(() =>
            {
                NavigateTo(ViewModelLocator.OrderSummaryDetailsView);
            });
        }

        public RelayCommand ContinueShoppingCommand { get; private set; }
        private RelayCommand CreateContinueShoppingCommand()
        {
            return new RelayCommand(() =>
            {
                NavigateTo(ViewModelLocator.EShopHomeView);
            });
        }

        /// <summary>
        /// Proceeds to SIM delivery. It refuses with the note text when selection is not available
        /// and no number is stored. With at least one plan it resolves the admin number again in
        /// the same order as GetAdminNumber, so a stored number wins, then passes the manager's
        /// number (possibly null) to the delivery page. With zero plans the command does nothing.
        /// </summary>
        public RelayCommand SimcardDeliveryCommand { get; private set; }
        private RelayCommand CreateSimcardDeliveryCommandCommand()
        {
            return new RelayCommand(async () =>
            {
                if (!IsTelcoAdminSelectionAvailable && string.IsNullOrEmpty(_eshopManager.SelectedTANumber))
                {
                    ShowErrorMessage(_languageManager.Language.Label.ChooseTelcomAdminNoteLabel);
                    return;
                }
                if (TotalPlansCount > 0)
                {


                    string chosenAdmin = string.Empty;
                    if (!string.IsNullOrEmpty(_eshopManager.SelectedTANumber))
                    {
                        chosenAdmin = _eshopManager.SelectedTANumber;
                    }
                    else if (UserManager.Instance.ActiveUser.Type == UserType.TELCO_ADMIN)
                    {
                        chosenAdmin = UserManager.Instance.ActiveUser.Msisdn;
                    }
                    else
                        chosenAdmin = await EShopServiceManager.GetTelcoAdminNumber();

                    if (string.IsNullOrEmpty(chosenAdmin))
                    {
                        _eshopManager.SelectedTANumber = null;
                        IsTelcoAdminSelectionAvailable = false;
                    }
                    else
                    {
                        _eshopManager.SelectedTANumber = chosenAdmin;
                        var itemsName = ChooseAdminNumber.Select(x => x.ItemName);
                        IsTelcoAdminSelectionAvailable = !itemsName.Contains(chosenAdmin);
                    }
                    NavigateTo(ViewModelLocator.SimCardDeliveryView, _eshopManager.SelectedTANumber);
                }
            });
        }

        /// <summary>
        /// Asks whether to leave the process. Only Continue navigates, going to the landing page
        /// with the navigation stack cleared; Cancel leaves the user on this page.
        /// </summary>
        public RelayCommand OpenDeleteConfirmationDialog { get; private set; }
        private RelayCommand CreateDeleteConfirmationDialog()
        {
            return new RelayCommand(() =>
            {
                djv.ShowConfirmationDialog(
                        PclImages.Icon_Exit_process,
                        _languageManager.Language.Label.ExitProcessLabel,
                        _languageManager.Language.Label.ExitProcessDescriptionLabel,
                        _languageManager.Language.BtnLabel.Continue,
                        _languageManager.Language.BtnLabel.Cancel,
                        callbackResult =>
                        {
                            if (callbackResult)
                            {
                                NavigateTo(ViewModelLocator.NewLandingPage,NavigationStackMode.CLEAR_STACK);
                            }
                        }
                );
            });
        }

        public RelayCommand<OrderPlanViewModel> RemovePlanCommand { get; private set; }
        /// <summary>
        /// Ignored while IsBusy is set. After the confirmation dialog, a Yes awaits DeleteFromCart,
        /// and IsBusy is reset to false whichever button was chosen.
        /// </summary>
        private void removePlan(OrderPlanViewModel model)
        {
            if (IsBusy)
                return;

            djv.ShowConfirmationDialog(
                    PclImages.RemovePlan,
                    _languageManager.Language.Label.RemovePlanLabel,
                    _languageManager.Language.Label.RemovePlanConfirmMessage,
                    _languageManager.Language.BtnLabel.Yes,
                    _languageManager.Language.BtnLabel.No,
                    async (yesbuttonClicked) =>
                    {

                        if (yesbuttonClicked)
                        {
                            await DeleteFromCart(model);

                        }
                        IsBusy = false;
                    }
            );
        }

        /// <summary>
        /// Removes one number from a plan. If the plan holds one number or none across free and
        /// silver, it falls back to removing the whole plan through the confirmation dialog; for
        /// example, one free and zero silver numbers sum to 1. Otherwise only this number is
        /// unreserved. On success it is dropped from the plan's free or silver list according to
        /// its type, and the cart is then rebuilt as below.
        /// </summary>
        public async Task RemovePhoneNumber(OrderPlanViewModel order, PhoneNumberViewModel phone)
        {
            try
            {
                if (order.FreeNumberCount + order.SilverNumberCount <= 1)
                {
                    removePlan(order);
                    return;
                }

                IsLoading = true;

                var numbers = new List<string> { phone.PhoneNumber };

                var unreserveNumbersRes = await EShopServiceManager.UnReserveNumbers(numbers);
                if (unreserveNumbersRes.Success)
                {
                    if (phone.PhoneNumberType == PhoneNumberType.Free)
                        order.RemoveFreePhoneCommand.Execute(phone);
                    else
                        order.RemoveSilverPhoneCommand.Execute(phone);
                    // The phone has already left the order model when the plan's cart line is
                    // deleted and the plan is added again by PlanId to the manager's cart id. The
                    // cart is then reloaded.
                    await _eshopManager.DeleteCartItem(order.ItemId);
                    await EShopServiceManager.AddToCart(order.PlanId, _eshopManager.CartId);
                    await LoadCart();
                    CartCount = _eshopManager.CartLinesCount;
                }
                else
                {
                    // A failed unreserve leaves the plan and the cart untouched and shows an alert
                    // built from the result's Number and Message.
                    djv.ShowAlert(unreserveNumbersRes.Number, _languageManager.Language.BtnLabel.Ok, null, unreserveNumbersRes.Message);
                }
            }
            catch (Selfcare.DAL.Base.RequestError ex)
            {
                ErrorShowWarningMessage(ex.Message);
            }
            catch (Exception ex)
            {
                ErrorShowWarningMessage(ex.Message);
            }
            finally
            {
                IsLoading = false;
            }
        }

        #endregion

        #endregion

    }
}
