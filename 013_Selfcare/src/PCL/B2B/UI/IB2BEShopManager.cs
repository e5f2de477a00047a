/*
 * Declares the shared state of a B2B eShop session. It holds plan lists by type, free and silver
 * number pools, and a local cart of standard and BYOP order plans with their numbers. It also
 * holds the server cart id, reserved numbers, delivery choices, map coordinates and cost figures.
 * Cart edits go through plan and number models, and GetCosts turns the two order-plan lists into
 * totals.
 */
using System;
using System.Collections.Generic;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.ViewModels.B2B;
using Selfcare.PCL.B2B.BL.Enums;
using System.Threading.Tasks;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.Matrixx.DAL;
using Selfcare.PCL.ViewModels.B2B.EShop;
using Selfcare.PCL.Extensions;
using EShopPlanModel = Selfcare.PCL.B2B.DAL.Models.EShopPlanModel;

namespace Selfcare.PCL.B2B.UI
{
    public interface IB2BEShopManager
    {
        void Clear();

        float UpfrontCost { get; set; }

        bool IsETCOverrride { get; set; }

        /// <summary>
        /// This property has only a getter, unlike the other cost properties, so callers can read
        /// it but cannot assign it.
        /// </summary>
        float TotalMonthlyCost { get;}

        float ShippingCost { get; set; }
       
        List<EShopPlanModel> PrepaidPlans { get; set; }

        List<EShopPlanModel> PostPaidPlans { get; set; }

        List<EShopPlanModel> SavedPlans { get; set; }

        List<PhoneNumberModel> FreeNumbers { get; set; }

        List<PhoneNumberModel> SilverNumbers { get; set; }

        PlanViewModel SelectedPlan { get; set; }

        PlanType SelectedViewAllPlanType { get; set; }

        List<OrderPlanViewModel> OrderStandardPlans { get; set; }

        List<OrderPlanViewModel> OrderByopPlans { get; set; }

        DeliveryAddressModel DeliveryAddressModel { get; set; }

        DeliveryOptionModel SelectedDeliveryOption { get; set; }

        PhoneNumberModel GetPhoneNumberFromCart(string phoneNumber, string planId);

        OrderPlanViewModel GetPlanFromCart(string planId);

        void AddPlanToCart(EShopPlanModel eShopPlanModel);

        void RemovePlanFromCart(EShopPlanModel eShopPlanModel);

        void AddPhoneNumberToCart(PhoneNumberModel phoneNumberModel, EShopPlanModel eShopPlanModel);

        /// <summary>
        /// Two overloads remove a number from the cart: this one by number text and plan id, the
        /// next one by the number model.
        /// </summary>
        void RemovePhoneNumberFromCart(string phoneNumber, string planId);


        void RemovePhoneNumberFromCart(PhoneNumberModel phoneNumberModel);

        /// <summary>
        /// Takes the old number, the new number and the plan together, so the replacement is tied
        /// to one plan.
        /// </summary>
        void UpdatePhoneNumberFromCart(PhoneNumberModel previousPhoneNumber, PhoneNumberModel newPhoneNumber, EShopPlanModel eShopPlanModel);

        void ClearCart();

        event EventHandler TimerTick;

        string CartId { get; set; }

        Task ViewCart();

        Task GetCartId();

        Task<bool> DeleteCartItem(string itemId);

        /// <summary>
        /// Takes an observable collection of number view models and returns a plain list.
        /// </summary>
        List<PhoneNumberViewModel> FilterReservedNumbers(FastObservableCollection<PhoneNumberViewModel> numbers);

        void AddToReserveNumber(PhoneNumberModel model);
        void RemoveFromReserveNumber(PhoneNumberModel model);
        Task<List<string>> GetReservedNumbers();
        void ResetCartId();
        /// <summary>
        /// Returns six values by position: three floats, an int, a list of picker items and a
        /// float. Adding, removing or reordering elements changes what Item1 to Item6 mean for
        /// every caller.
        /// </summary>
        Tuple<float, float, float, int, List<CymevikWidgetsElements.Base.Matrixx20PickerItem>, float> GetCosts(List<OrderPlanViewModel> standardPlans, List<OrderPlanViewModel> bYOPPlans);


        BYOPResponse BYOPResponse { get; set; }

        bool CheckMaximumNumberCountReached();

        string SelectedTANumber { get; set; }


        int Timer { get; set; }

        int CartLinesCount { get; set; }

        SubscriptionDetailsModel CurrentSubscription { get; set; }

        /// <summary>
        /// The coordinates are strings, not numbers, so callers parse or format them themselves.
        /// </summary>
        string Longitude { get; set; }
        string Latitude { get; set; }
        string PaymentCode { get; set; }

    }
        
}
