using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selfcare.Matrixx.DAL;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Helpers;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.B2B.DAL.Brokerage;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.ViewModels.B2B;
using Selfcare.PCL.ViewModels.B2B.EShop;
using EShopPlanModel = Selfcare.PCL.B2B.DAL.Models.EShopPlanModel;

namespace Selfcare.PCL.B2B.UI
{
    /// <summary>
    /// The business e-shop's state across its pages: the plans on offer, the cart (standard and
    /// BYOP plans, each with the free and silver numbers chosen for it), the numbers reserved for
    /// it, delivery and costs. A cart lives for CartLifetimeSeconds from the moment its id is
    /// known; Timer counts the seconds left and TimerTick is raised every second.
    /// </summary>
    public class B2BEshopManager : IB2BEShopManager
    {
        public const int CartLifetimeSeconds = 15 * 60;
        public const int MaximumNumbersInCart = 50;

        private readonly IEshopServiceBroker broker;
        private readonly List<PhoneNumberModel> reservedNumbers = new List<PhoneNumberModel>();
        private System.Threading.Timer cartTimer;

        public B2BEshopManager() : this(new B2BEShopServiceBroker())
        {
        }

        public B2BEshopManager(IEshopServiceBroker broker)
        {
            this.broker = broker;
            Clear();
        }

        public event EventHandler TimerTick;

        public float UpfrontCost { get; set; }
        public bool IsETCOverrride { get; set; }
        public float ShippingCost { get; set; }
        public List<EShopPlanModel> PrepaidPlans { get; set; }
        public List<EShopPlanModel> PostPaidPlans { get; set; }
        public List<EShopPlanModel> SavedPlans { get; set; }
        public List<PhoneNumberModel> FreeNumbers { get; set; }
        public List<PhoneNumberModel> SilverNumbers { get; set; }
        public PlanViewModel SelectedPlan { get; set; }
        public PlanType SelectedViewAllPlanType { get; set; }
        public List<OrderPlanViewModel> OrderStandardPlans { get; set; }
        public List<OrderPlanViewModel> OrderByopPlans { get; set; }
        public DeliveryAddressModel DeliveryAddressModel { get; set; }
        public DeliveryOptionModel SelectedDeliveryOption { get; set; }
        public string CartId { get; set; }
        public BYOPResponse BYOPResponse { get; set; }
        public string SelectedTANumber { get; set; }
        public int Timer { get; set; }
        public int CartLinesCount { get; set; }
        public SubscriptionDetailsModel CurrentSubscription { get; set; }
        public string Longitude { get; set; }
        public string Latitude { get; set; }
        public string PaymentCode { get; set; }

        public float TotalMonthlyCost => AllCartPlans.Sum(plan => plan.MonthlyCost * Math.Max(1, NumberCount(plan)));

        private IEnumerable<OrderPlanViewModel> AllCartPlans => OrderStandardPlans.Concat(OrderByopPlans);

        public void Clear()
        {
            UpfrontCost = ShippingCost = 0;
            IsETCOverrride = false;
            PrepaidPlans = new List<EShopPlanModel>();
            PostPaidPlans = new List<EShopPlanModel>();
            SavedPlans = new List<EShopPlanModel>();
            FreeNumbers = new List<PhoneNumberModel>();
            SilverNumbers = new List<PhoneNumberModel>();
            SelectedPlan = null;
            DeliveryAddressModel = null;
            SelectedDeliveryOption = null;
            BYOPResponse = null;
            SelectedTANumber = null;
            CurrentSubscription = null;
            Longitude = Latitude = PaymentCode = null;
            ClearCart();
        }

        public void ClearCart()
        {
            OrderStandardPlans = new List<OrderPlanViewModel>();
            OrderByopPlans = new List<OrderPlanViewModel>();
            reservedNumbers.Clear();
            CartLinesCount = 0;
            ResetCartId();
        }

        public void ResetCartId()
        {
            CartId = null;
            StopTimer();
        }

        #region Cart content

        public OrderPlanViewModel GetPlanFromCart(string planId) => AllCartPlans.ToList().GetPlan(planId);

        public PhoneNumberModel GetPhoneNumberFromCart(string phoneNumber, string planId)
        {
            var plan = GetPlanFromCart(planId);
            return plan == null ? null : Numbers(plan).FirstOrDefault(number => number.PhoneNumber == phoneNumber)?.ToModel();
        }

        /// <summary>
        /// A plan goes into the cart once; saved (BYOP) plans are kept apart from the standard
        /// ones.
        /// </summary>
        public void AddPlanToCart(EShopPlanModel eShopPlanModel)
        {
            if (GetPlanFromCart(eShopPlanModel.ID) != null)
                return;
            var plan = eShopPlanModel.CopyFrom();
            (eShopPlanModel.PlanType == PlanType.Saved ? OrderByopPlans : OrderStandardPlans).Add(plan);
        }

        public void RemovePlanFromCart(EShopPlanModel eShopPlanModel)
        {
            var plan = GetPlanFromCart(eShopPlanModel.ID);
            if (plan == null)
                return;
            foreach (var number in Numbers(plan).ToList())
                RemoveFromReserveNumber(number.ToModel());
            OrderStandardPlans.Remove(plan);
            OrderByopPlans.Remove(plan);
        }

        /// <summary>
        /// Adds the plan if needed, then the number to its silver or free list, and marks the
        /// number reserved for this cart.
        /// </summary>
        public void AddPhoneNumberToCart(PhoneNumberModel phoneNumberModel, EShopPlanModel eShopPlanModel)
        {
            AddPlanToCart(eShopPlanModel);
            var plan = GetPlanFromCart(eShopPlanModel.ID);
            if (Numbers(plan).Any(number => number.PhoneNumber == phoneNumberModel.PhoneNumber))
                return;
            phoneNumberModel.PlanId = eShopPlanModel.ID;
            phoneNumberModel.PlanName = eShopPlanModel.PlanName;
            ListFor(plan, phoneNumberModel.PhoneNumberType).Add(phoneNumberModel.ToViewModel());
            AddToReserveNumber(phoneNumberModel);
        }

        public void RemovePhoneNumberFromCart(string phoneNumber, string planId)
        {
            var plan = GetPlanFromCart(planId);
            if (plan != null)
                RemoveNumber(plan, phoneNumber);
        }

        public void RemovePhoneNumberFromCart(PhoneNumberModel phoneNumberModel)
        {
            foreach (var plan in AllCartPlans.ToList())
                RemoveNumber(plan, phoneNumberModel.PhoneNumber);
        }

        public void UpdatePhoneNumberFromCart(PhoneNumberModel previousPhoneNumber, PhoneNumberModel newPhoneNumber, EShopPlanModel eShopPlanModel)
        {
            var plan = GetPlanFromCart(eShopPlanModel.ID);
            if (plan == null)
                return;
            var list = ListFor(plan, previousPhoneNumber.PhoneNumberType);
            var index = list.ToList().FindIndex(number => number.PhoneNumber == previousPhoneNumber.PhoneNumber);
            if (index < 0)
                return;
            newPhoneNumber.PlanId = eShopPlanModel.ID;
            newPhoneNumber.PlanName = eShopPlanModel.PlanName;
            list[index] = newPhoneNumber.ToViewModel();
            RemoveFromReserveNumber(previousPhoneNumber);
            AddToReserveNumber(newPhoneNumber);
        }

        public bool CheckMaximumNumberCountReached() => AllCartPlans.Sum(NumberCount) >= MaximumNumbersInCart;

        /// <summary>
        /// Upfront: the silver numbers (of all plans, and of the standard plans alone) plus
        /// delivery; monthly: each plan's monthly cost per line; the number of lines; the numbers
        /// as picker items for choosing the admin number; and the VAT of the plans.
        /// </summary>
        public Tuple<float, float, float, int, List<Matrixx20PickerItem>, float> GetCosts(List<OrderPlanViewModel> standardPlans, List<OrderPlanViewModel> bYOPPlans)
        {
            var standard = standardPlans ?? new List<OrderPlanViewModel>();
            var all = standard.Concat(bYOPPlans ?? new List<OrderPlanViewModel>()).ToList();
            float standardUpfront = standard.Sum(plan => plan.TotalSilverNumberCost);
            float upfront = all.Sum(plan => plan.TotalSilverNumberCost) + ShippingCost;
            float monthly = all.Sum(plan => plan.MonthlyCost * Math.Max(1, NumberCount(plan)));
            int lines = all.Sum(NumberCount);
            var pickerItems = all.SelectMany(Numbers).Select((number, index) => new Matrixx20PickerItem { Id = index, ItemName = number.PhoneNumber }).ToList();
            float vat = (float)all.Sum(plan => plan.VatPrice);
            UpfrontCost = upfront;
            return Tuple.Create(upfront, standardUpfront, monthly, lines, pickerItems, vat);
        }

        #endregion

        #region Reserved numbers

        public void AddToReserveNumber(PhoneNumberModel model)
        {
            if (!reservedNumbers.Any(number => number.PhoneNumber == model.PhoneNumber))
                reservedNumbers.Add(model);
        }

        public void RemoveFromReserveNumber(PhoneNumberModel model) => reservedNumbers.RemoveAll(number => number.PhoneNumber == model.PhoneNumber);

        public Task<List<string>> GetReservedNumbers() => Task.FromResult(reservedNumbers.Select(number => number.PhoneNumber).ToList());

        public List<PhoneNumberViewModel> FilterReservedNumbers(FastObservableCollection<PhoneNumberViewModel> numbers)
        {
            return (numbers ?? new FastObservableCollection<PhoneNumberViewModel>()).Where(number => !reservedNumbers.Any(reserved => reserved.PhoneNumber == number.PhoneNumber)).ToList();
        }

        #endregion

        #region Cart on the server

        /// <summary>
        /// Takes the user's open cart, or a new one, and starts its countdown.
        /// </summary>
        public async Task GetCartId()
        {
            if (!string.IsNullOrEmpty(CartId))
                return;
            var userId = Selfcare.BL.EntityManager.UserManager.Instance.HasActiveUser ? Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.Id : 0;
            var open = await broker.ViewCartId(userId);
            CartId = string.IsNullOrEmpty(open?.CartId) ? await broker.GenerateCartId() : open.CartId;
            StartTimer();
        }

        public async Task ViewCart()
        {
            if (string.IsNullOrEmpty(CartId))
                return;
            var cart = await broker.ViewCart(CartId);
            CartLinesCount = cart?.Items?.Sum(item => item.NumbersInfo?.Count ?? 1) ?? 0;
        }

        public async Task<bool> DeleteCartItem(string itemId)
        {
            var response = await broker.DeleteCartItem(CartId, itemId);
            if (response?.Status == true)
                await ViewCart();
            return response?.Status == true;
        }

        private void StartTimer()
        {
            StopTimer();
            Timer = CartLifetimeSeconds;
            cartTimer = new System.Threading.Timer(_ => CountDown(), null, 1000, 1000);
        }

        private void StopTimer()
        {
            cartTimer?.Dispose();
            cartTimer = null;
            Timer = 0;
        }

        /// <summary>
        /// One second of the cart's life; at zero the cart is gone and its id is dropped.
        /// </summary>
        public void CountDown()
        {
            if (Timer > 0)
                Timer--;
            if (Timer == 0)
            {
                cartTimer?.Dispose();
                cartTimer = null;
                CartId = null;
            }
            TimerTick?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        private static IEnumerable<PhoneNumberViewModel> Numbers(OrderPlanViewModel plan)
            => (plan.SilverNumbers ?? Enumerable.Empty<PhoneNumberViewModel>()).Concat(plan.FreeNumbers ?? Enumerable.Empty<PhoneNumberViewModel>());

        private static int NumberCount(OrderPlanViewModel plan) => plan.SilverNumberCount + plan.FreeNumberCount;

        private static FastObservableCollection<PhoneNumberViewModel> ListFor(OrderPlanViewModel plan, PhoneNumberType type)
        {
            if (type == PhoneNumberType.Silver)
                return plan.SilverNumbers ?? (plan.SilverNumbers = new FastObservableCollection<PhoneNumberViewModel>());
            return plan.FreeNumbers ?? (plan.FreeNumbers = new FastObservableCollection<PhoneNumberViewModel>());
        }

        private void RemoveNumber(OrderPlanViewModel plan, string phoneNumber)
        {
            foreach (var list in new[] { plan.SilverNumbers, plan.FreeNumbers }.Where(list => list != null))
            {
                var number = list.FirstOrDefault(item => item.PhoneNumber == phoneNumber);
                if (number != null)
                {
                    list.Remove(number);
                    RemoveFromReserveNumber(number.ToModel());
                }
            }
        }
    }
}
