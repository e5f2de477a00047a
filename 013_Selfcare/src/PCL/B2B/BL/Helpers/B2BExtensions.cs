/*
 * Maps B2B plan and phone-number data between DAL models and view models, and adds helpers for
 * plan lookup, timer text, comma joining and collection edits. Plan mapping runs from
 * EShopPlanModel to PlanViewModel or OrderPlanViewModel and back. Fields are copied one to one,
 * apart from a few renamed pairs and null fallbacks. The list converters apply these per-item
 * mappers into a new FastObservableCollection. No state is shared: the mappers each return a new
 * object, while RemoveItemSafely and AddItemSafely rewrite the collection they are given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.ViewModels.B2B;
using Selfcare.PCL.ViewModels.B2B.EShop;
using Selfcare.PCL.ViewModels.B2B.Order;

namespace Selfcare.PCL.B2B.BL.Helpers
{
    public static class B2BExtensions
    {
        /// <summary>
        /// Cost is taken from model.Price, and a null CUGValue becomes 0. ID falls back to
        /// TemplateAccountId when ID is null, so a plan carrying only a template id still gets an
        /// ID. Contractperiod, ParentProductSku and IntlDiscountOptionSelection land in
        /// ContractPeriod, ParentPlanName and InternationalDiscountOptionId.
        /// </summary>
        public static PlanViewModel ConvertToViewModel(this EShopPlanModel model)
        {
            PlanViewModel viewModel = new PlanViewModel
            {
                MonthlyCost = model.MonthlyCost,
                Cost = model.Price,
                CUGValue = model.CUGValue ?? 0,
                VoiceValueInMin = model.VoiceValueInMin,
                DataValueInGB = model.DataValueInGB,
                PlanName = model.PlanName,
                SKU = model.SKU,
                ID = model.ID ?? model.TemplateAccountId,
                PlanType = model.PlanType,
                DataRoamingType = model.DataRoamingType,
                RoamingInMin = model.RoamingInMin,
                InternationalDiscount = model.InternationalDiscount,
                InternationalDiscountOptionId = model.IntlDiscountOptionSelection,
                PriceInfo = model.PriceInfo,
                ContractPeriod = model.Contractperiod,
                ParentPlanName = model.ParentProductSku,
                DataOptionId = model.DataOptionId,
                VoiceOptionId = model.VoiceOptionId,
                DataOptionSelection = model.DataOptionSelection,
                VoiceOptionSelection = model.VoiceOptionSelection,
                AccessOptionId = model.AccessOptionId,
                AccessOptionSelection = model.AccessOptionSelection,
                IsEligible = model.IsEligible,
                AnyNetMinutes = model.AnyNetMinutes,
                OnNetMinutes = model.OnNetMinutes,
                SmsQuota = model.SmsQuota,
                LocalDataQuota = model.LocalDataQuota,
                GccDataQuota = model.GccDataQuota,
                WorldDataQuota = model.WorldDataQuota,
                InternationalMinutes = model.InternationalMinutes,
                BonusData = model.BonusData,
                ImportantInfoDescription = model.ImportantInfoDescription,
                IsRecommended = model.IsRecommended,
            };

            return viewModel;
        }

        /// <summary>
        /// The parameter is the DAL model despite its name. VoiceValueInMin, DataValueInGB and
        /// CUGValue become Voice, Data and CUG, with a null CUGValue giving 0. PlanId takes ID or
        /// else TemplateAccountId, and Cost is read from model.Cost rather than from Price as in
        /// ConvertToViewModel.
        /// </summary>
        public static OrderPlanViewModel CopyFrom(this EShopPlanModel viewModel)
        {
            OrderPlanViewModel orderPlanViewModel = new OrderPlanViewModel
            {
                MonthlyCost = viewModel.MonthlyCost,
                Cost = viewModel.Cost,
                CUG = viewModel.CUGValue ?? 0,
                Voice = viewModel.VoiceValueInMin,
                Data = viewModel.DataValueInGB,
                PlanName = viewModel.PlanName,
                SKU = viewModel.SKU,
                ContractPeriod = viewModel.Contractperiod,
                ParentPlanName = viewModel.ParentProductSku,
                PlanId = viewModel.ID ?? viewModel.TemplateAccountId,
                PlanType = viewModel.PlanType,
                DataRoamingType = viewModel.DataRoamingType,
                RoamingInMin = viewModel.RoamingInMin,
                InternationalDiscount = viewModel.InternationalDiscount,
                DataOptionId = viewModel.DataOptionId,
                VoiceOptionId = viewModel.VoiceOptionId,
                DataOptionSelection = viewModel.DataOptionSelection,
                VoiceOptionSelection = viewModel.VoiceOptionSelection,
                AccessOptionId = viewModel.AccessOptionId,
                AccessOptionSelection = viewModel.AccessOptionSelection,
                InternationalDiscountOptionId = viewModel.IntlDiscountOptionSelection,
                PriceInfo = viewModel.PriceInfo,
                IsEligible = viewModel.IsEligible,
                AnyNetMinutes = viewModel.AnyNetMinutes,
                OnNetMinutes = viewModel.OnNetMinutes,
                SmsQuota = viewModel.SmsQuota,
                LocalDataQuota = viewModel.LocalDataQuota,
                GccDataQuota = viewModel.GccDataQuota,
                WorldDataQuota = viewModel.WorldDataQuota,
                InternationalMinutes = viewModel.InternationalMinutes,
                BonusData = viewModel.BonusData,
                ImportantInfoDescription = viewModel.ImportantInfoDescription,
                IsRecommended = viewModel.IsRecommended,
            };

            return orderPlanViewModel;
        }

        /// <summary>
        /// Reverses the CopyFrom above onto a new EShopPlanModel. Price, CUGValue and
        /// TemplateAccountId are not assigned. After a model-to-order-to-model trip, PlanId sits
        /// only in ID and the CUG value is not carried back.
        /// </summary>
        public static EShopPlanModel CopyFrom(this OrderPlanViewModel viewModel)
        {
            return new EShopPlanModel
            {
                MonthlyCost = viewModel.MonthlyCost,
                Cost = viewModel.Cost,
                VoiceValueInMin = viewModel.Voice,
                DataValueInGB = viewModel.Data,
                PlanName = viewModel.PlanName,
                SKU = viewModel.SKU,
                ID = viewModel.PlanId,
                PlanType = viewModel.PlanType,
                DataRoamingType = viewModel.DataRoamingType,
                RoamingInMin = viewModel.RoamingInMin,
                InternationalDiscount = viewModel.InternationalDiscount,
                Contractperiod = viewModel.ContractPeriod,
                ParentProductSku = viewModel.ParentPlanName,
                DataOptionId = viewModel.DataOptionId,
                VoiceOptionId = viewModel.VoiceOptionId,
                DataOptionSelection = viewModel.DataOptionSelection,
                AccessOptionId = viewModel.AccessOptionId,
                AccessOptionSelection = viewModel.AccessOptionSelection,
                VoiceOptionSelection = viewModel.VoiceOptionSelection,
                IntlDiscountOptionSelection = viewModel.InternationalDiscountOptionId,
                PriceInfo = viewModel.PriceInfo,
                IsEligible = viewModel.IsEligible,
                AnyNetMinutes = viewModel.AnyNetMinutes,
                OnNetMinutes = viewModel.OnNetMinutes,
                SmsQuota = viewModel.SmsQuota,
                LocalDataQuota = viewModel.LocalDataQuota,
                GccDataQuota = viewModel.GccDataQuota,
                WorldDataQuota = viewModel.WorldDataQuota,
                InternationalMinutes = viewModel.InternationalMinutes,
                BonusData = viewModel.BonusData,
                ImportantInfoDescription = viewModel.ImportantInfoDescription,
                IsRecommended = viewModel.IsRecommended,
            };
        }

        /// <summary>
        /// Reverses ConvertToViewModel, but view-model Cost goes to model Cost, and Price, CUGValue
        /// and TemplateAccountId are not assigned. Traced: a model with Price 10 gives a view model
        /// with Cost 10, which comes back as a model with Cost 10 and Price unassigned.
        /// </summary>
        public static EShopPlanModel ConvertFromViewModel(this PlanViewModel viewmodel)
        {
            return new EShopPlanModel
            {
                MonthlyCost = viewmodel.MonthlyCost,
                Cost = viewmodel.Cost,
                VoiceValueInMin = viewmodel.VoiceValueInMin,
                DataValueInGB = viewmodel.DataValueInGB,
                PlanName = viewmodel.PlanName,
                ID = viewmodel.ID,
                SKU = viewmodel.SKU,
                PlanType = viewmodel.PlanType,
                DataRoamingType = viewmodel.DataRoamingType,
                RoamingInMin = viewmodel.RoamingInMin,
                InternationalDiscount = viewmodel.InternationalDiscount,
                PriceInfo = viewmodel.PriceInfo,
                ParentProductSku = viewmodel.ParentPlanName,
                Contractperiod = viewmodel.ContractPeriod,
                DataOptionId = viewmodel.DataOptionId,
                VoiceOptionId = viewmodel.VoiceOptionId,
                DataOptionSelection = viewmodel.DataOptionSelection,
                VoiceOptionSelection = viewmodel.VoiceOptionSelection,
                AccessOptionId = viewmodel.AccessOptionId,
                AccessOptionSelection = viewmodel.AccessOptionSelection,
                IntlDiscountOptionSelection = viewmodel.InternationalDiscountOptionId,
                IsEligible = viewmodel.IsEligible,
                AnyNetMinutes = viewmodel.AnyNetMinutes,
                OnNetMinutes = viewmodel.OnNetMinutes,
                SmsQuota = viewmodel.SmsQuota,
                LocalDataQuota = viewmodel.LocalDataQuota,
                GccDataQuota = viewmodel.GccDataQuota,
                WorldDataQuota = viewmodel.WorldDataQuota,
                InternationalMinutes = viewmodel.InternationalMinutes,
                BonusData = viewmodel.BonusData,
                ImportantInfoDescription = viewmodel.ImportantInfoDescription,
                IsRecommended = viewmodel.IsRecommended
            };
        }

        /// <summary>
        /// Keeps list order; an empty list gives an empty collection, and a null list makes Select
        /// throw.
        /// </summary>
        public static FastObservableCollection<PlanViewModel> AsPlansViewModelList(this List<EShopPlanModel> data)
        {
            return new FastObservableCollection<PlanViewModel>(data.Select(item => item.ConvertToViewModel()));
        }

        /// <summary>
        /// Copies six fields: SKU, PhoneNumber, Cost, PhoneNumberType, PlanId and PlanName.
        /// ShallowCopy and ToModel copy the same six, so a new field must be added to all three.
        /// </summary>
        public static PhoneNumberViewModel ToViewModel(this PhoneNumberModel model)
        {
            PhoneNumberViewModel viewModel = new PhoneNumberViewModel();
            viewModel.SKU = model.SKU;
            viewModel.PhoneNumber = model.PhoneNumber;
            viewModel.Cost = model.Cost;
            viewModel.PhoneNumberType = model.PhoneNumberType;
            viewModel.PlanId = model.PlanId;
            viewModel.PlanName = model.PlanName;
            return viewModel;
        }

        /// <summary>
        /// Gives a separate object, so setting the copy's properties leaves the source as it was;
        /// reference-typed values are shared, not cloned.
        /// </summary>
        public static PhoneNumberViewModel ShallowCopy(this PhoneNumberViewModel viewModel)
        {
            PhoneNumberViewModel copy = new PhoneNumberViewModel
            {
                SKU = viewModel.SKU,
                PhoneNumber = viewModel.PhoneNumber,
                Cost = viewModel.Cost,
                PhoneNumberType = viewModel.PhoneNumberType,
                PlanId = viewModel.PlanId,
                PlanName = viewModel.PlanName
            };
            return copy;
        }

        public static PhoneNumberModel ToModel(this PhoneNumberViewModel viewModel)
        {
            var model = new PhoneNumberModel()
            {
                SKU = viewModel.SKU,
                PhoneNumber = viewModel.PhoneNumber,
                Cost = viewModel.Cost,
                PhoneNumberType = viewModel.PhoneNumberType,
                PlanId = viewModel.PlanId,
                PlanName = viewModel.PlanName
            };
            return model;
        }

        /// <summary>
        /// Applies ToViewModel per item in list order; a null list makes Select throw.
        /// </summary>
        public static FastObservableCollection<PhoneNumberViewModel> ToViewModelFastCollection(this List<PhoneNumberModel> data)
        {
            return new FastObservableCollection<PhoneNumberViewModel>(data.Select(item => item.ToViewModel()));
        }

        /// <summary>
        /// Returns the first plan whose PlanId equals planId under ordinal ignore-case comparison,
        /// so "ab1" finds "AB1", or null when none matches. A null planId matches the first plan
        /// whose PlanId is also null.
        /// </summary>
        public static OrderPlanViewModel GetPlan(this List<OrderPlanViewModel> plans, string planId)
        {
            var plan = plans.Where(item => string.Equals(item.PlanId, planId, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();

            return plan;
        }

        /// <summary>
        /// Same lookup as GetPlan, keyed on SKU instead of PlanId.
        /// </summary>
        public static OrderPlanViewModel GetPlanBySku(this List<OrderPlanViewModel> plans, string sku)
        {
            var plan = plans.Where(item => string.Equals(item.SKU, sku, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();

            return plan;
        }

        /// <summary>
        /// Emits only the non-zero parts among days, hours, minutes and seconds, each padded to two
        /// digits and joined by ": ". Zero parts are dropped rather than shown as 00, so 1 d 2 h 0
        /// min 5 s gives "01: 02: 05". Duration() only picks which parts appear. The printed parts
        /// keep their sign, so -90 s gives "-01: -30".
        /// </summary>
        public static string ToReadableString(this TimeSpan span)
        {
            string formatted = string.Format("{0}{1}{2}{3}",
                span.Duration().Days > 0 ? $"{span.Days.ToString("D2")}: " : string.Empty,
                span.Duration().Hours > 0 ? $"{span.Hours.ToString("D2")}: " : string.Empty,
                span.Duration().Minutes > 0 ? $"{span.Minutes.ToString("D2")}: " : string.Empty,
                span.Duration().Seconds > 0 ? $"{span.Seconds.ToString("D2")}" : string.Empty);

            // A trailing separator is left whenever seconds is zero, e.g. 3 min 0 s yields "03: "
            // and is cut to "03".
            if (formatted.EndsWith(": ", StringComparison.Ordinal))
                formatted = formatted.Substring(0, formatted.Length - 2);

            // Zero spans and spans shorter than one second have no non-zero parts, so nothing was
            // emitted.
            if (string.IsNullOrEmpty(formatted))
                formatted = "00";

            return formatted;
        }

        /// <summary>
        /// Same rules as ToReadableString, with the parts in reverse order: seconds first and days
        /// last. So 1 d 2 h 0 min 5 s gives "05: 02: 01", and the trailing separator now appears
        /// whenever days is zero.
        /// </summary>
        public static string ToReadableStringInArabic(this TimeSpan span)
        {
            string formatted = string.Format("{0}{1}{2}{3}",
                span.Duration().Seconds > 0 ? $"{span.Seconds.ToString("D2")}: " : string.Empty,
                span.Duration().Minutes > 0 ? $"{span.Minutes.ToString("D2")}: " : string.Empty,
                span.Duration().Hours > 0 ? $"{span.Hours.ToString("D2")}: " : string.Empty,
                span.Duration().Days > 0 ? $"{span.Days.ToString("D2")}" : string.Empty);

            if (formatted.EndsWith(": ", StringComparison.Ordinal))
                formatted = formatted.Substring(0, formatted.Length - 2);

            if (string.IsNullOrEmpty(formatted))
                formatted = "00";

            return formatted;
        }

        /// <summary>
        /// Removes the first element equal to item (List.Remove uses Equals). It copies to a list,
        /// clears the collection and adds the rest back with one AddRange, so the instance callers
        /// hold is updated in place. An empty collection or a null item returns at once. An absent
        /// item still triggers the clear and refill with the same elements.
        /// </summary>
        public static void RemoveItemSafely<T>(this FastObservableCollection<T> collection, T item)
            where T : class
        {
            if (!collection.Any() || item == null) return;

            var itemList = collection.ToList();
            itemList.Remove(item);
            collection.Clear();

            // Removing the only element leaves nothing to add, e.g. a one-item collection ends
            // empty.
            if (itemList.Any())
                collection.AddRange(itemList);
        }

        /// <summary>
        /// Appends item at the end through the same copy, clear and refill steps as
        /// RemoveItemSafely. A null item is ignored, while an item already present is added again.
        /// </summary>
        public static void AddItemSafely<T>(this FastObservableCollection<T> collection, T item)
            where T : class
        {
            if (item == null) return;
            if (collection == null)
                collection = new FastObservableCollection<T>();

            var itemList = collection.ToList();
            itemList.Add(item);
            collection.Clear();

            if (itemList.Any())
                collection.AddRange(itemList);
        }

        /// <summary>
        /// Joins with ", ", so "a" and "b" give "a, b"; a null or empty list gives the empty
        /// string. Trim touches only the ends of the joined text, such as leading spaces of the
        /// first item.
        /// </summary>
        public static string GetAsCommaSeperatedString(this List<string> list)
        {
            if (list != null && list.Any())
                return string.Join(", ", list).Trim();

            return string.Empty;
        }
    }
}
