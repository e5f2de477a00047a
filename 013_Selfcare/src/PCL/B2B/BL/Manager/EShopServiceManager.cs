/*
 * Fronts the e-shop service broker for the B2B screens: it loads plans and lookup lists, searches
 * and reserves phone numbers, and manages the cart and its orders. Plans, delivery cities and
 * willayat are cached in static fields, so every caller shares the same data. Cart state such as
 * the selected plan, the cart id and the BYOP response lives in the IB2BEShopManager singleton.
 * That singleton is resolved from SimpleIoc on each call. Numbers picked for a plan in the cart
 * are turned into NumberInformation lists by GetNumbersForPlan, and those lists feed both
 * reservation and add-to-cart requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage;
using Selfcare.DAL.Models;
using Selfcare.Matrixx.DAL;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Helpers;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.B2B.DAL.Brokerage;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.ViewModels.B2B;
using Selfcare.PCL.ViewModels.B2B.EShop;
using ReserveNumberRequest = Selfcare.PCL.B2B.DAL.Models.ReserveNumberRequest;

namespace Selfcare.PCL.B2B.BL.Manager
{
    public static class EShopServiceManager
    {
        #region Private Attributes
        /// <summary>
        /// Resolved once in the static constructor and shared by almost every call below;
        /// BeginPaymentTransaction is the one call that uses a separate PaymentBroker.
        /// </summary>
        private static IEshopServiceBroker _eshopServiceBroker;
        /// <summary>
        /// Cache of all plan groups, filled by GetAllPlans; null means nothing is loaded yet and
        /// forces a reload on the next async plan getter.
        /// </summary>
        private static EShopAllPlansModel allCachedPlans;
        /// <summary>
        /// Filled by the first successful GetDeliveryCity call and then returned for the rest of
        /// the process.
        /// </summary>
        private static List<City> cachedDeliveryCities; 
        /// <summary>
        /// Stays null until a GetWillayat call succeeds, so a failed load is retried on the next
        /// call.
        /// </summary>
        private static List<Lookup> cachedWillayat;
        #endregion

        #region Constructor
        /// <summary>
        /// Runs once, on first use of the class, so IEshopServiceBroker must be registered in
        /// SimpleIoc before any member here is touched, or the type initializer fails.
        /// </summary>
        static EShopServiceManager()
        {
            _eshopServiceBroker = SimpleIoc.Default.GetInstance<IEshopServiceBroker>();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Loads and caches the full plan set, then calls GetBYOP; the async plan getters below
        /// call this lazily when the cache is empty.
        /// </summary>
        public static async Task GetAllPlans()
        {
            try
            {
                allCachedPlans = await _eshopServiceBroker.GetAllPlans();
                await GetBYOP();
            }
            catch (AggregateException ex)
            {
                // Unwraps a flattened AggregateException and rethrows its first inner exception,
                // so callers catch the underlying error, such as a RequestError, instead of the
                // wrapper.
                foreach (var exinner in ex.Flatten().InnerExceptions)
                {
                    if (exinner is RequestError)
                        throw exinner as RequestError;
                    else
                        throw exinner;
                }
            }
        }

        /// <summary>
        /// Clears both the plan cache and the shared BYOP response, so the next plan or BYOP
        /// request goes back to the server.
        /// </summary>
        public static void ClearCachedPlans()
        {
            allCachedPlans = null;
            SimpleIoc.Default.GetInstance<IB2BEShopManager>().BYOPResponse = null;
        }

        /// <summary>
        /// Loads the cache on first use, then maps the prepaid plan list to view models.
        /// </summary>
        public async static Task<FastObservableCollection<PlanViewModel>> GetStandardPrepaidPaidPlans()
        {
            if (allCachedPlans == null)
            {
                await GetAllPlans();
                await GetBYOP();
            }
               
            return allCachedPlans.StandardPrepaidPaidPlans.AsPlansViewModelList();

        }

        public async static Task<FastObservableCollection<PlanViewModel>> GetStandardPostPaidPlans()
        {
            if (allCachedPlans == null)
                await GetAllPlans();
               
            return allCachedPlans.StandardPostPaidPlans.AsPlansViewModelList();
        }

        public async static Task<FastObservableCollection<PlanViewModel>> GetSavedPlans()
        {
            if (allCachedPlans == null)
                await GetAllPlans();
               
            return allCachedPlans.SavedPlans.AsPlansViewModelList();
        }

        /// <summary>
        /// Synchronous and never loads, so the cache must already be filled by one of the async
        /// getters; returns null when no saved plan has the given ID.
        /// </summary>
        public static PlanViewModel GetSavedPlans(string templateId)
        {
            var planModel = allCachedPlans.SavedPlans.FirstOrDefault(item => item.ID == templateId);
            if (planModel == null)
                return null;
            else
                return planModel.ConvertToViewModel();
        }

        /// <summary>
        /// Looks the SKU up in postpaid, then prepaid, then saved plans, and the first match wins.
        /// If no list contains it, the caller gets an empty PlanViewModel, not null.
        /// </summary>
        public async static Task<PlanViewModel> GetPlanInfo(string sku)
        {
            if (allCachedPlans == null)
                await GetAllPlans();

            PlanViewModel result = new PlanViewModel();
            var planModel = allCachedPlans.StandardPostPaidPlans.FirstOrDefault(x => x.SKU == sku);

            if (planModel == null)
                planModel = allCachedPlans.StandardPrepaidPaidPlans.FirstOrDefault(x => x.SKU == sku);

            if (planModel == null)
                planModel = allCachedPlans.SavedPlans.FirstOrDefault(x => x.SKU == sku);

            if (planModel != null)
                result = planModel.ConvertToViewModel();

            return result;
        }

        /// <summary>
        /// Asks the server whether the customer with this CRN may still save another template plan.
        /// </summary>
        public async static Task<bool> IsTemplateAccountCountReachedMax(string crn)
        {
            return await _eshopServiceBroker.IsTemplateAccountCountReachedMax(crn);
        }

        public async static Task<bool> SaveBYOP(SavePlanInputRequest request)
        {
            return await _eshopServiceBroker.SavePlan(request);
        }
        #endregion


        #region Numbers
        /// <summary>
        /// Runs the server search, then drops numbers the shared e-shop manager reports as already
        /// reserved before wrapping the rest in a new collection.
        /// </summary>
        public async static Task<FastObservableCollection<PhoneNumberViewModel>> SearchPhoneNumbers(string searchText, PhoneNumberType phoneNumberType, int startPage, int endPage, CancellationToken token)
        {
            var numbersCollection = await _eshopServiceBroker.SearchPhoneNumbers(searchText, phoneNumberType, startPage, endPage, token);

            return new FastObservableCollection<PhoneNumberViewModel>(SimpleIoc.Default.GetInstance<IB2BEShopManager>().FilterReservedNumbers(numbersCollection.ToViewModelFastCollection()));
        }


        /// <summary>
        /// Unlike SearchPhoneNumbers, these results are not filtered against reserved numbers.
        /// </summary>
        public async static Task<FastObservableCollection<PhoneNumberViewModel>> SearchForChangePlanPhoneNumbers(string searchText, CancellationToken token)
        {
            var numbersCollection = await _eshopServiceBroker.SearchForChangePlanPhoneNumbers(searchText, token);

            return numbersCollection.ToViewModelFastCollection();
        }
        #endregion


        /// <summary>
        /// A BYOP plan offers a single "no contract" entry with Id 1 and a localized label; any
        /// other plan gets one entry per contract period from the broker, keyed by its year.
        /// </summary>
        public static FastObservableCollection<Matrixx20PickerItem> GetContractPeriods(bool isByop)
        {

            FastObservableCollection<Matrixx20PickerItem> res = new FastObservableCollection<Matrixx20PickerItem>();

            if (isByop)
            {
                res.Add(new Matrixx20PickerItem() { Id = 1, ItemName = SimpleIoc.Default.GetInstance<LanguageManager>().Language.Label.NoContractLabel });
            }

            else
            {
                foreach (ContractPeriod item in _eshopServiceBroker.GetContractPeriods())
                {
                    res.Add(new Matrixx20PickerItem() { Id = item.Year, ItemName = item.DisplayYear });
                }
            }

            return res;
        }

        public async static Task GetAvailableCategories()
        {
        }

        public async static Task GetAvailableNumbers(RetrieveNumberRequest model)
        {
            await _eshopServiceBroker.GetAvailableMobileNumbers(model);
        }

        public async static Task<string> GenerateCartId()
        {
            return await _eshopServiceBroker.GenerateCartId();
        }

        /// <summary>
        /// Reuses the cart id stored for the active user only if both its id and created date are
        /// non-empty and the server still reports that cart as active.
        /// </summary>
        public async static Task<string> GetCartId()
        {
            var res = await _eshopServiceBroker.ViewCartId(UserManager.Instance.ActiveUser.Id);
            if (res != null && !string.IsNullOrEmpty(res.CartId) &&
                !string.IsNullOrEmpty(res.CreatedDate))
            {
                bool needToGenerateNewId = false;
                try
                {
                    // A missing cart, an inactive cart or any exception from ViewCart all lead to
                    // a new cart id. For example, a stored id whose cart has Active false is
                    // replaced by the id from GenerateCartId.
                    var cart = await ViewCart(res.CartId);
                    if (cart != null)
                        needToGenerateNewId = !cart.Active;
                    else
                        needToGenerateNewId = true;
                }
                catch (Exception)
                {
                    needToGenerateNewId = true;
                }
                if (needToGenerateNewId == false)
                    return res.CartId;
                else
                    return await GenerateCartId();
            }
            else
            {
                return await GenerateCartId();
            }
        }

        /// <summary>
        /// Flattens a plan's picked numbers into request items, free numbers first and then silver
        /// ones. Free numbers are sent with cost 0, while silver numbers carry their own cost cast
        /// to float.
        /// </summary>
        public static List<global::Selfcare.PCL.B2B.DAL.Models.NumberInformation> GetNumbersForPlan(OrderPlanViewModel orderInfo)
        {
            List<global::Selfcare.PCL.B2B.DAL.Models.NumberInformation> res = new List<global::Selfcare.PCL.B2B.DAL.Models.NumberInformation>();
            foreach (var number in orderInfo.FreeNumbers)
            {
                res.Add(new global::Selfcare.PCL.B2B.DAL.Models.NumberInformation()
                {
                    // VanityLevel is the enum name in lower case, so a PhoneNumberType value named
                    // Silver is sent as "silver".
                    Number = number.PhoneNumber,
                    VanityLevel = number.PhoneNumberType.ToString().ToLowerInvariant(),
                    Cost = 0
                });
            }

            foreach (var number in orderInfo.SilverNumbers)
            {
                res.Add(new global::Selfcare.PCL.B2B.DAL.Models.NumberInformation()
                {
                    Number = number.PhoneNumber,
                    VanityLevel = number.PhoneNumberType.ToString().ToLowerInvariant(),
                    Cost = (float)number.Cost
                });
            }

            return res;
        }

        /// <summary>
        /// Reserves the numbers picked for the currently selected plan in the cart and reports the
        /// outcome instead of throwing. Exceptions inside the try become Success false with the
        /// exception message.
        /// </summary>
        public async static Task<ReserveNumberInfo> ReserveNumbers()
        {
            ReserveNumberInfo reserveNumberInfo = new ReserveNumberInfo();

            try
            {
                IB2BEShopManager _eShopManager = SimpleIoc.Default.GetInstance<IB2BEShopManager>();
                var selectedNumberInformation = GetNumbersForPlan(_eShopManager.GetPlanFromCart(_eShopManager.SelectedPlan.ID));
                var selectedNumbers = selectedNumberInformation?.Select(x => x.Number);
                // The customer reference falls back to the civil id when the active user has no
                // CRN.
                ReserveNumberRequest model = new ReserveNumberRequest()
                {
                    CRN = UserManager.Instance.ActiveUser.CRN ?? UserManager.Instance.ActiveUser.CivilId,
                    Numbers = selectedNumbers != null ? selectedNumbers.ToList() : null
                };
                var reserveResponse = await _eshopServiceBroker.ReserveNumber(model);

                // When the response or its status list is null, Success keeps the default it had
                // when the object was created.
                if (reserveResponse != null && reserveResponse.ReserveNumbersStatus != null)
                {
                    //send all reservedStatus list not equal "0"
                    var failure = reserveResponse.ReserveNumbersStatus?.Where(x => !x.Value.Equals("0"));
                    if (failure != null && failure.Any())
                    {
                        reserveNumberInfo.Success = false;
                        reserveNumberInfo.Numbers = failure.Select(item => item.Name).ToList();
                        reserveNumberInfo.Message = failure.FirstOrDefault().Description;
                    }
                    else
                        reserveNumberInfo.Success = true;
                }
            }
            catch (RequestError e)
            {
                reserveNumberInfo.Success = false;
                reserveNumberInfo.Message = e.Message;
            }
            catch (Exception ex)
            {
                reserveNumberInfo.Success = false;
                reserveNumberInfo.Message = ex.Message;
            }

            return reserveNumberInfo;
        }

        /// <summary>
        /// Mirrors ReserveNumbers for releasing numbers, but on failure it reports only the first
        /// failing number, not the full list.
        /// </summary>
        public async static Task<UnReserveNumberInfo> UnReserveNumbers(List<string> numbers)
        {
            UnReserveNumberInfo unReserveNumberInfo = new UnReserveNumberInfo();

            try
            {
                UnReserveNumberRequest model = new UnReserveNumberRequest()
                {
                    Numbers = numbers
                };
                var UnReserveResponse = await _eshopServiceBroker.UnReserveNumber(model);

                if (UnReserveResponse != null && UnReserveResponse.UnReserveNumbersStatus != null)
                {
                    //send all reservedStatus list not equal "0"
                    var failure = UnReserveResponse.UnReserveNumbersStatus?.Where(x => !x.Value.Equals("0"));
                    if (failure != null && failure.Any())
                    {
                        unReserveNumberInfo.Success = false;
                        unReserveNumberInfo.Number = failure.FirstOrDefault().Name;
                        unReserveNumberInfo.Message = failure.FirstOrDefault().Description;
                    }
                    else
                        unReserveNumberInfo.Success = true;
                }
            }
            catch (RequestError e)
            {
                unReserveNumberInfo.Success = false;
                unReserveNumberInfo.Message = e.Message;
            }
            catch (Exception ex)
            {
                unReserveNumberInfo.Success = false;
                unReserveNumberInfo.Message = ex.Message;
            }

            return unReserveNumberInfo;
        }

        /// <summary>
        /// Returns the plain number strings for a plan in the cart, in the same free-then-silver
        /// order as GetNumbersForPlan.
        /// </summary>
        public static List<string> GetCurrentPlanSelectedNumbers(string planId)
        {
            IB2BEShopManager _eShopManager = SimpleIoc.Default.GetInstance<IB2BEShopManager>();
            return GetNumbersForPlan(_eShopManager.GetPlanFromCart(planId)).Select(item => item.Number).ToList();
        }

        /// <summary>
        /// Calls the shared manager's GetCartId before reading the plan. Saved (BYOP) plans are
        /// handed to AddBYOPToCart; every other plan type is sent as a standard cart item.
        /// </summary>
        public async static Task<string> AddToCart(string planId, string cartId)
        {
            IB2BEShopManager _eshopManager = SimpleIoc.Default.GetInstance<IB2BEShopManager>();
            await _eshopManager.GetCartId();
            OrderPlanViewModel planInfo = _eshopManager.GetPlanFromCart(planId);

            if (planInfo.PlanType == Enums.PlanType.Saved)
                return await AddBYOPToCart(planId, cartId);

            var numbers = GetNumbersForPlan(planInfo);
            AddToCartRequest request = new AddToCartRequest()
            {
                Sku = planInfo.SKU,
                ParentSku = planInfo.ParentPlanName ?? planInfo.SKU,
                ContractPeriod = string.Empty,
                Numbers = numbers,
                CardId = cartId
            };

            var response = await _eshopServiceBroker.AddtoCart(request, cartId);
            // Only a non-blank quote id counts as success. The quote is then stored on the plan,
            // and every free and silver number is marked as saved on the server.
            if (response != null && !string.IsNullOrWhiteSpace(response.QuoteId))
            {
                planInfo.QuoteId = response.QuoteId;

                foreach (var number in planInfo.FreeNumbers)
                {
                    number.IsSavedOnServer = true;
                }

                foreach (var number in planInfo.SilverNumbers)
                {
                    number.IsSavedOnServer = true;
                }
            }

            // Returns null when the server gave no response; otherwise it returns whatever quote
            // id came back, even a blank one.
            return response?.QuoteId;
        }

        /// <summary>
        /// Sends a BYOP plan as three custom options (voice, data, access), each pairing the plan's
        /// option id with the user's selection.
        /// </summary>
        public async static Task<string> AddBYOPToCart(string planId, string cartId, AddBYOPToCartRequest request = null)
        {
            IB2BEShopManager _eshopManager = SimpleIoc.Default.GetInstance<IB2BEShopManager>();

            OrderPlanViewModel planInfo = _eshopManager.GetPlanFromCart(planId);
            var numbers = GetNumbersForPlan(planInfo);
            var customOptions = new List<global::Selfcare.PCL.B2B.DAL.Models.CustomOptions>();
            customOptions.Add(new DAL.Models.CustomOptions() { OptionId = planInfo.VoiceOptionId, OptionValue = planInfo.VoiceOptionSelection });
            customOptions.Add(new DAL.Models.CustomOptions() { OptionId = planInfo.DataOptionId, OptionValue = planInfo.DataOptionSelection });
            customOptions.Add(new DAL.Models.CustomOptions() { OptionId = planInfo.AccessOptionId, OptionValue = planInfo.AccessOptionSelection });

            // When the caller supplies a request, it is sent as given, and the options and numbers
            // built above are not used.
            if (request == null)
            {
                request = new AddBYOPToCartRequest()
                {
                    Sku = "New BYOP Plan",
                    ParentSku = "New BYOP Plan",
                    ContractPeriod = planInfo.ContractPeriod,
                    CartId = cartId,
                    TemplateId = planInfo.PlanId,
                    CustomOptions = customOptions,
                    Numbers = numbers
                };
            }

            var response = await _eshopServiceBroker.AddBYOPtoCart(request, cartId);
            if (response != null && !string.IsNullOrWhiteSpace(response.QuoteId))
            {
                planInfo.QuoteId = response.QuoteId;

                foreach (var number in planInfo.FreeNumbers)
                {
                    number.IsSavedOnServer = true;
                }

                foreach (var number in planInfo.SilverNumbers)
                {
                    number.IsSavedOnServer = true;
                }
            }

            return response?.QuoteId;
        }

        /// <summary>
        /// The broker takes the cart id first and the item id second, the reverse of this method's
        /// parameter order.
        /// </summary>
        public async static Task<bool> DeleteCartItem(string itemId, string cartId)
        {
            var response = await _eshopServiceBroker.DeleteCartItem(cartId, itemId);
            return response.Status;
        }

        public async static Task<ViewCartResponse> ViewCart(string cartId)
        {
            return await _eshopServiceBroker.ViewCart(cartId);
        }

        public async static Task<List<OrderHistory>> GetOrderHistory(string crn)
        {
            var res = await _eshopServiceBroker.GetOrderHistory(crn);
            return res.OrderHistory;
        }

        public async static Task<List<OrderLines>> GetOrderLines(int orderId)
        {
            var res = await _eshopServiceBroker.GetOrderLines(orderId);
            return res.Orderlines;
        }

        /// <summary>
        /// The cart id comes from the shared e-shop manager, not from the request model.
        /// </summary>
        public async static Task<List<OrderInformation>> PlaceOrder(PlaceOrderRequest model)
        {

            IB2BEShopManager _eshopManager = SimpleIoc.Default.GetInstance<IB2BEShopManager>();
            var res = await _eshopServiceBroker.PlaceOrder(model, _eshopManager.CartId);
            return res.OrderInformation;

        }

        public async static Task<ShippingInfoResponseModel> SaveShippingInfo(SaveShippingInfoRequest model)
        {
            IB2BEShopManager _eshopManager = SimpleIoc.Default.GetInstance<IB2BEShopManager>();
            // Overwrites any cart id already on the model with the shared manager's current cart
            // id.
            model.CartId = _eshopManager.CartId;
            return await _eshopServiceBroker.SaveShippingInfo(_eshopManager.CartId, model);
        }

        public async static Task<bool> IsExpressDeliveryAvailable()
        {
            return await _eshopServiceBroker.ExpressDeliveryAvailable();
        }
        /// <summary>
        /// Unlike GetDeliveryCity, this calls the server every time and does not touch the city
        /// cache.
        /// </summary>
        public async static Task<List<City>> Matrixx20GetCities()
        {
            return await _eshopServiceBroker.GetDeliveryCity();
        }
        /// <summary>
        /// Returns the BYOP response already held by the shared manager if there is one. Otherwise
        /// it fetches from the broker, and any exception is swallowed, leaving the caller a new
        /// empty BYOPResponse.
        /// </summary>
        public async static Task<BYOPResponse> GetBYOP()
        {
            IB2BEShopManager eshopManager = SimpleIoc.Default.GetInstance<IB2BEShopManager>();
            if (eshopManager.BYOPResponse == null)
            {
                BYOPResponse res = new BYOPResponse();
                try
                {
                    res = await _eshopServiceBroker.GetBYOPPlans();
                }
                catch (Exception)
                {
                }
                return res;
            }
            else
            {
                return eshopManager.BYOPResponse;
            }
        }

        /// <summary>
        /// Payment calls go through a new PaymentBroker on each call, not through the injected
        /// e-shop broker.
        /// </summary>
        public async static Task<BeginPaymentTransactionResponse> BeginPaymentTransaction(BeginPaymentTransactionRequest beginPaymentTransactionRequest)
        {
            PaymentBroker paymentBroker = new PaymentBroker();
            return await paymentBroker.PerformBeginPaymentTransaction(beginPaymentTransactionRequest);
        }

        public async static Task<string> GetTelcoAdminNumber()
        {
            // The broker expects the active user's id as a string.
            return await _eshopServiceBroker.GetTelcoAdminNumber(UserManager.Instance.ActiveUser.Id.ToString());
        }
        public async static Task<List<City>> GetDeliveryCity()
        {
            if (cachedDeliveryCities == null)
            {
                cachedDeliveryCities = await _eshopServiceBroker.GetDeliveryCity();
            }
            return cachedDeliveryCities;
        }
        /// <summary>
        /// Exceptions are swallowed, so callers must handle a null result when the willayat list
        /// has never loaded.
        /// </summary>
        public async static Task<List<Lookup>> GetWillayat()
        {
            try
            {
                if (cachedWillayat == null)
                {
                    cachedWillayat = await _eshopServiceBroker.GetWillayat();
                }
            }
            catch (Exception)
            {

            }
            return cachedWillayat;
        }

      
        public async static Task<int> DeleteTemplateAccount(int templateAccountId)
        {
            return await _eshopServiceBroker.DeleteTemplateAccount(templateAccountId);
        }

        public async static Task<BillingAddressResponse> GetBillingAddress()
        {
            return await _eshopServiceBroker.GetBillingAddress();
        }

    }
}
