/*
 * Turns bundle and usage responses from the backend into Matrixx20SubscribedAddon objects, and
 * turns a static offer into an offer request. Each addon overload formats the expiry date as
 * day/month/year with "/" as the separator. Each one also asks HHelper for the unlimited and
 * endless flags, based on the item's service type. Display names come from the English or Arabic
 * field, chosen by SettingsManager.IsLTR, except for MxBundle, which chooses by EC user. The
 * usage-detail overloads always set status to INACTIVE, while the MxBundle overload copies the
 * bundle's own status.
 */
using Selfcare.BL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using Selfcare.BL.Enum;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Models;

namespace Selfcare.PCL.CymevikData.Matrixx20.Common
{
    public static class Matrixx20DataConverter
    {
        /// <summary>
        /// Produces one addon per balance in the bundle. Every resulting addon shares the bundle's
        /// Id, status, recurring flag, validity, renew/cancel flag and catalog item id.
        /// </summary>
        public static List<Matrixx20SubscribedAddon> ConvertFrom(this MxBundle bundle)
        {
            var subscribedAddons = new List<Matrixx20SubscribedAddon>();
            foreach (var bundleBalance in bundle.balances)
            {
                // The third argument is an exact string comparison, so a limit written as "99999"
                // or "99999.00" gives false.
                var serviceType = HHelper.Instance.FromUnitToServiceTypeConverter(
                    bundleBalance.QuantityUnit,
                    bundleBalance.Name,
                    bundleBalance.ThresholdLimit == "99999.0");
                // For an EC user every balance carries the bundle's name, and otherwise each
                // balance keeps its own name. Threshold is fixed at 0.0, and the same 0.0 is
                // passed to IsUnlimited.
                subscribedAddons.Add(new Matrixx20SubscribedAddon(
                    bundle.Id,
                    bundleBalance.RemainingAmount,
                    DateUtils.DatetimeFormatter(bundleBalance.ExpiryOrRenewalDate,
                        DateUtils.DateFormats.DAY2_MONTH_YEAR, "/"),
                    UserManager.Instance.ActiveUser.GetSelectedNumber()
                        .isECUser
                        ? bundle.Name
                        : bundleBalance.Name,
                    bundleBalance.Amount,
                    isRecurring: bundle.isRecurring,
                    serviceType: serviceType,
                    status: bundle.Status,
                    isExpired: !bundle.IsValid,
                    showRenewOrCancelButton: bundle.ShowRenewOrCancel,
                    productId: bundle.CatalogItemId,
                    isUnlimited: HHelper.Instance.IsUnlimited(serviceType, 0.0),
                    threshold: 0.0
                )
                { IsEndless = HHelper.Instance.IsEndless(serviceType) });
            }

            return subscribedAddons;
        }

        /// <summary>
        /// The addon's first argument comes from ProductIdentifier, while productId is filled from
        /// ProductId, so the two fields can differ.
        /// </summary>
        public static Matrixx20SubscribedAddon ConvertFrom(this UsagePostpaidDetailsItem bundle)
        {
            return new Matrixx20SubscribedAddon(
                    bundle.ProductIdentifier,
                    bundle.RemainingData,
                    DateUtils.DatetimeFormatter(bundle.ExpiryDate,
                        DateUtils.DateFormats.DAY2_MONTH_YEAR, "/"),
                    SettingsManager.IsLTR ? bundle.PlanName : bundle.PlanNameAr,
                    bundle.TotalAmount,
                    isRecurring: bundle.IsRecurring,
                    serviceType: bundle.Type,
                    status: BundleStatus.INACTIVE,
                    isExpired: !bundle.IsValid,
                    showRenewOrCancelButton: bundle.ShowRenewOrCancel,
                    productId: bundle.ProductId,
                    isUnlimited: HHelper.Instance.IsUnlimited(bundle.Type, 0.0),
                    threshold: 0.0
                )
            { IsEndless = HHelper.Instance.IsEndless(bundle.Type) };
        }
        /// <summary>
        /// Only the first BundleItem is converted, and First() throws InvalidOperationException
        /// when BundleItems is empty. The name, recurring flag and renew/cancel flag come from the
        /// parent item, and the rest come from that first bundle item. The threshold takes the
        /// item's bundlePrice.
        /// </summary>
        public static Matrixx20SubscribedAddon ConvertFrom(UsagePrepaidDetailsItem bundle)
        {
            var bundleItem = bundle.BundleItems.First();
            return new Matrixx20SubscribedAddon(
                    bundleItem.ProductId,
                    bundleItem.RemainingAmount,
                    DateUtils.DatetimeFormatter(bundleItem.expiryDate,
                        DateUtils.DateFormats.DAY2_MONTH_YEAR, "/"),
                    SettingsManager.IsLTR
                        ? bundle.BundleDisplayNameEn
                        : bundle.BundleDisplayNameAr,
                    bundleItem.TotalAmount,
                    isRecurring: bundle.IsRecurring,
                    serviceType: bundleItem.Type,
                    status: BundleStatus.INACTIVE,
                    isExpired: !bundleItem.IsValid,
                    showRenewOrCancelButton: bundle.ShowRenewOrCancel,
                    productId: bundleItem.ProductId,
                    isUnlimited: HHelper.Instance.IsUnlimited(bundleItem.Type, 0.0),
                    threshold: bundleItem.bundlePrice
                )
            { IsEndless = HHelper.Instance.IsEndless(bundleItem.Type) };
        }

        /// <summary>
        /// Flattens the list, so a prepaid entry with three bundle items yields three addons.
        /// Because b is a BundleItem, the call binds to the BundleItem overload, which means names
        /// and flags come from each bundle item rather than from its parent entry.
        /// </summary>
        public static IEnumerable<Matrixx20SubscribedAddon> ConvertFrom(List<UsagePrepaidDetailsItem> prepaidResponse)
        {
            var addons = new List<Matrixx20SubscribedAddon>();
            foreach (var usagePrepaidDetailsItem in prepaidResponse)
            {
                addons.AddRange(usagePrepaidDetailsItem.BundleItems.Select(b => ConvertFrom(b)));
            }
            return addons;
        }

        /// <summary>
        /// Every field is taken from the bundle item itself, including its own English or Arabic
        /// display name and its bundlePrice as the threshold.
        /// </summary>
        public static Matrixx20SubscribedAddon ConvertFrom(this BundleItem item)
        {
            return new Matrixx20SubscribedAddon(
                    item.ProductId,
                    item.RemainingAmount,
                    DateUtils.DatetimeFormatter(item.expiryDate,
                        DateUtils.DateFormats.DAY2_MONTH_YEAR, "/"),
                    SettingsManager.IsLTR ? item.bundleDisplayNameEn : item.bundleDisplayNameAr,
                    item.TotalAmount,
                    isRecurring: item.IsRecurring,
                    serviceType: item.Type,
                    status: BundleStatus.INACTIVE,
                    isExpired: !item.IsValid,
                    showRenewOrCancelButton: item.ShowRenewOrCancel,
                    productId: item.ProductId,
                    isUnlimited: HHelper.Instance.IsUnlimited(item.Type, 0.0),
                    threshold: item.bundlePrice
                )
            { IsEndless = HHelper.Instance.IsEndless(item.Type) };
        }

        /// <summary>
        /// Copies the six offer fields one to one into a new request.
        /// </summary>
        public static Matrixx20ObOfferRequest ConvertFrom(Matrixx20ObStaticOffer model)
        {
            return new Matrixx20ObOfferRequest
            {
                SerialNumber = model.SerialNumber,
                EngName = model.EngName,
                IsRecurring = model.IsRecurring,
                OfferType = model.OfferType,
                OfferSubType = model.OfferSubType,
                ValidityPeriod = model.ValidityPeriod,
            };
        }

        /// <summary>
        /// long.TryParse leaves its out value at 0 when parsing fails. For example, "42" gives 42,
        /// while "abc" or null gives 0.
        /// </summary>
        private static long ConvertFromString(string value)
        {
            long.TryParse(value, out var valueInLong);
            return valueInLong;
        }
    }
}
