/*
 * Holds a subscriber's plan as bundles and balances read from JSON, and builds sorted, filtered
 * display lists from them each time a property is read. The list getters drop invalid bundles,
 * sort, then call RemoveExpiredBalances, which trims the stored bundles' own balance lists and
 * drops bundles left empty, so one read changes what later reads start from. Subclasses set
 * MainBalanceTemplateId, which Balances uses to find the main balance, and supply the
 * outstanding-amount members. Every list getter except BonusDataBalances expects its source lists
 * to be non-null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Selfcare.BL.Models;
using Selfcare.PCL.Common.BL.Enum;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.Utils;
using Selfcare.Utils;

namespace Selfcare.BL.Models
{
	public abstract class MxPlanData
	{
		/// <summary>
		/// Stays 0 unless a subclass constructor assigns it; Balances matches each non-related
		/// balance's TemplateId against it.
		/// </summary>
		protected int MainBalanceTemplateId;
        
		/// <summary>
		/// NullValueHandling.Ignore here and below makes Json.NET skip null JSON values when
		/// reading and leave out null fields when writing.
		/// </summary>
		[JsonProperty(PropertyName = "nonRelatedProductBalances", NullValueHandling = NullValueHandling.Ignore)] 
		public List<MxBalance> NonRelatedProductBalances;

		[JsonProperty(PropertyName = "basePlanBundles", NullValueHandling = NullValueHandling.Ignore)] 
		public List<MxBundle> BasePlanBundles;

		[JsonProperty(PropertyName = "roamingBundles", NullValueHandling = NullValueHandling.Ignore)] 
		public List<MxBundle> _RoamingBundles;

		[JsonProperty(PropertyName = "dataBundles", NullValueHandling = NullValueHandling.Ignore)] 
		public List<MxBundle> DataBundles;
        
		[JsonProperty(PropertyName = "voiceBundles", NullValueHandling = NullValueHandling.Ignore)] 
		public List<MxBundle> VoiceBundles;

		[JsonProperty(PropertyName = "digitalAddonBundles", NullValueHandling = NullValueHandling.Ignore)] 
		public List<MxBundle> DigitalAddonBundles;
		
		[JsonProperty(PropertyName = "others", NullValueHandling = NullValueHandling.Ignore)] 
		public List<MxBundle> Others;

        [JsonProperty(PropertyName = "bonusBalances", NullValueHandling = NullValueHandling.Ignore)]
		public List<MxBalance> BonusBalances;
		
		// added for shahry value pack plans
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public ShahryAddOnBundle shahryAddOnBundle;

		/// <summary>
		/// Get-only auto-properties with no initializer, so the base versions return null and 0
		/// unless a subclass overrides them.
		/// </summary>
		public virtual string TotalOutstandingDisplay { get; }
		
		public virtual double UnBilledOutStandingValue { get; }
		
		public virtual double BilledOutStandingValue { get; }

		/// <summary>
		/// Returns null when BasePlans is empty; since BasePlans puts recurring bundles first, a
		/// recurring plan wins, e.g. [recurring R, one-off U] gives R and [U] alone gives U.
		/// </summary>
		public MxBundle BasePlan
		{
			get
			{
				//if it is an upcomming plan (in the "time lag" state), select the upcoming unrecurring bundle
				var basePlan = BasePlans.FirstOrDefault(x => x.IsRecurring);

				if (basePlan == null)
				{
					basePlan = BasePlans.FirstOrDefault();
				}
				return basePlan;
			}
		}

		// edited to show all valid plans not only recurring ones
		public List<MxBundle> BasePlans
		{
			get
			{
				// Sorting on !IsRecurring puts recurring bundles first (false sorts before true),
				// then earliest ExpiryOrRenewalDate.
				var bundleList = BasePlanBundles.OrderBy(item => !item.IsRecurring).ThenBy(item => item.ExpiryOrRenewalDate).ThenBy(item => item.IsValid).ToList(); 
				bundleList.RemoveAll(item => !item.IsValid);
				bundleList = RemoveExpiredBalances(bundleList);
				return bundleList;
			}
		}

		public List<MxBundle> HomeBasePlans
		{
			get
			{
				// Copies, so FilterMxBundlePlans below leaves the stored bundles' balances as they are.
				var basePlans = BasePlans.Select(bundle => bundle.Clone()).ToList();
				// Others entries with any of the four listed catalogue ids are left out; the rest
				// are cloned and appended after the base plans.
				var otherPlans = Others.Where(o => o.CatalogItemId !=
				                                   Globals.MyBestDealCatalogItemId.ToString() &&
				                                   o.CatalogItemId != Globals.DeviceOfferCtlgItemID.ToString() &&
				                                   o.CatalogItemId != Globals.RaffleDrawCtglgItemId.ToString() && 
				                                   o.CatalogItemId != Globals.RaffleDrawPrepaidCtglgItemId.ToString()).Select(o => o.Clone()).ToList();

				basePlans.AddRange(otherPlans);
				basePlans = HHelper.Instance.FilterMxBundlePlans(basePlans);
				return basePlans;
			}
		}

		public List<MxBundle> DataAddons
		{
			get
			{
				// Unlike BasePlans, non-recurring add-ons come first here, each group by earliest
				// ExpiryOrRenewalDate.
				var list = DataBundles.Where(item => item.IsValid).OrderBy(item => item.IsRecurring).ThenBy(item => item.ExpiryOrRenewalDate).ToList();
				list = RemoveExpiredBalances(list);

				// Keeps one "Super Data Offer" bundle at the position of its first occurrence and
				// drops later ones, e.g. [A, S, B, S'] becomes [A, S, B].
				var superOffer = list.FirstOrDefault(s => s.Name == "Super Data Offer");
				if (superOffer != null)
				{
					var index = list.IndexOf(superOffer);
					list.RemoveAll(item => item.Name == "Super Data Offer");
					list.Insert(index, superOffer);
				}
				return list;
			}
		}

		public List<MxBundle> VoiceAddons
		{
			get
			{
				var list = VoiceBundles.Where(item => item.IsValid).OrderBy(item => item.IsRecurring).ThenBy(item => item.ExpiryOrRenewalDate).ToList();
				list = RemoveExpiredBalances(list);
				return list;
			}
		}

		public List<MxBundle> DigitalAddons
		{
			get
			{
				var list = DigitalAddonBundles.Where(item => item.IsValid).OrderBy(item => item.IsRecurring).ThenBy(item => item.ExpiryOrRenewalDate).ToList();
				list = RemoveExpiredBalances(list);
				return list;
			}
		}

		public List<MxBundle> Addons
		{
			get
			{
				// Each category is sorted on its own and appended in data, voice, roaming, digital
				// order, so categories never interleave; the super-offer collapse below uses
				// Globals.SuperDataOfferHammer.
				var totalList = DataBundles.OrderBy(item => item.IsRecurring).ThenBy(item => item.ExpiryOrRenewalDate).ToList();
				totalList.AddRange(VoiceBundles.OrderBy(item => item.IsRecurring).ThenBy(item => item.ExpiryOrRenewalDate).ToList());
				totalList.AddRange(RoamingBundles.OrderBy(item => item.IsRecurring).ThenBy(item => item.ExpiryOrRenewalDate).ToList());
				totalList.AddRange(DigitalAddonBundles.OrderBy(item => item.IsRecurring).ThenBy(item => item.ExpiryOrRenewalDate).ToList());
				totalList.RemoveAll(item => !item.IsValid);

				totalList = RemoveExpiredBalances(totalList);
				var superOffer = totalList.FirstOrDefault(s => s.Name == Globals.SuperDataOfferHammer);
				if (superOffer != null)
				{
					var index = totalList.IndexOf(superOffer);
					totalList.RemoveAll(item => item.Name == Globals.SuperDataOfferHammer);
					totalList.Insert(index, superOffer);
				}
				return totalList;
			}
		}

		public List<MxBalance> BonusDataBalances
		{
			get
			{
				// Stores an empty list in the field itself, so later reads find a list rather than
				// null.
				if (BonusBalances == null)
				{
					BonusBalances = new List<MxBalance>();
				}

				// The first bonus balance in stored order, taken before sorting, becomes the main
				// balance placed at the front below.
				var mainBalance = BonusBalances.FirstOrDefault();

				var balanceList = new List<MxBalance>();

				foreach (var item in BonusBalances)
				{
					balanceList.Add(item);
				}

				balanceList = balanceList.OrderBy(item => item.Name).ThenBy(item => item.ExpiryOrRenewalDate).ToList(); //sort on basis of name and expiry date
				// Result: dated balances not at zero, by name then date, followed by undated ones
				// (ExpiryOrRenewalDate 0) not at zero; balances at zero are dropped. E.g. {A
				// undated, B dated, C at zero} gives [B, A].
				var list = balanceList.Where(item => item.ExpiryOrRenewalDate == 0 && !item.HasReachedZeroAmount).ToList();
				balanceList.RemoveAll(item => item.ExpiryOrRenewalDate == 0 || item.HasReachedZeroAmount);
				balanceList.AddRange(list);

				if (mainBalance != null)
				{
					balanceList.RemoveAll(item => item.Id == mainBalance.Id);
					balanceList.Insert(0, mainBalance);
				}

				balanceList.RemoveAll(item => GeneralUtils.IsZero(item.UsedAmount) && GeneralUtils.IsZero(item.MaxAmount));

				//eliminate duplicates
				return balanceList.GroupBy(item => item.Id).Select(item => item.First()).ToList();
			}
		}

		public List<MxBalance> Balances
		{
			get
			{
				// Null when no TemplateId matches, which skips the move to the front; otherwise it
				// is kept out of the loop below and inserted at index 0.
				var mainBalance = NonRelatedProductBalances.FirstOrDefault(item => item.TemplateId == MainBalanceTemplateId);

				var balanceList = new List<MxBalance>();

				foreach (var item in Others)
				{
					balanceList.AddRange(item.CurrencyBalance);
				}

				foreach (var item in NonRelatedProductBalances.Where(item => item.ClassId == Globals.MAIN_CREDIT_BALANCE && item != mainBalance))
				{
					balanceList.Add(item);
				}

				balanceList = balanceList.OrderBy(item => item.Name).ThenBy(item => item.ExpiryOrRenewalDate).ToList(); //sort on basis of name and expiry date
				var list = balanceList.Where(item => item.ExpiryOrRenewalDate == 0 && !item.HasReachedZeroAmount).ToList();//move zero expiry and zero usage balances to end of list
				balanceList.RemoveAll(item => item.ExpiryOrRenewalDate == 0 || item.HasReachedZeroAmount);
				balanceList.AddRange(list);

				if (mainBalance != null)
				{
					balanceList.RemoveAll(item => item.Id == mainBalance.Id);
					balanceList.Insert(0, mainBalance);
				}

				//remove those balances which do not have any value. By doing this, balances with unlimited value will get handled by the system
				balanceList.RemoveAll(item => GeneralUtils.IsZero(item.UsedAmount) && GeneralUtils.IsZero(item.MaxAmount));

				//eliminate duplicates
				return balanceList.GroupBy(item => item.Id).Select(item => item.First()).ToList();
			}
		}

		public List<MxBundle> RoamingBundles
		{
			get
			{
				// The second OrderBy becomes the primary key; LINQ sorting is stable, so once
				// invalid items are removed the recurring-first, date order is what remains.
				var list = _RoamingBundles.OrderBy(item => !item.IsRecurring).ThenBy(item => item.ExpiryOrRenewalDate).OrderBy(item => item.IsValid).ToList();
				list.RemoveAll(item => !item.IsValid);
				foreach (var item in list)
				{
					// Clears the flag on the stored bundle objects, so Addons and any later reader
					// see them with isRecurring false.
					item.isRecurring = false;
				}

				list = RemoveExpiredBalances(list);

				return list;
			}
		}

		/// <summary>
		/// Edits the given list and its bundles, returning the same list: expired and WELCOME
		/// balances leave each bundle's balances, then bundles with none left are removed, e.g. a
		/// bundle holding only one expired and one WELCOME balance disappears.
		/// </summary>
		private List<MxBundle> RemoveExpiredBalances(List<MxBundle> list)
		{
			list.ForEach(
				bundle => {
					bundle.balances.RemoveAll(balance => balance.IsExpired);
				}
			);

            list.ForEach(bundle =>
            {
                bundle.balances.RemoveAll(balance => balance.GetDataBillInformationType() == DataBillInformationTypeEnum.WELCOME);
            }
);

			list.RemoveAll(
                 bundle => { return bundle.balances.Count == 0; }
             );

			return list;
		}
    }
}
