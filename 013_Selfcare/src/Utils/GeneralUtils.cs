/*
 * Static helpers shared across the app: number, price and data-grant formatting with localized
 * unit labels, query-string and URL building from the active user, JSON conversion, a
 * local-database cache of home-screen responses, and recent quick-payment recipients kept in
 * device secure storage. Public static fields hold app-wide flags such as network, maintenance and
 * feature availability. Unit and currency labels come from a LanguageManager resolved once from
 * the IoC container. Home data goes in through SaveHomeDataToDB as JSON keyed by the selected
 * number, comes back through FetchDataFromDB, and is rebuilt by the prepaid or postpaid model
 * builders. The secure-storage helpers and home-cache readers catch exceptions and return null, an
 * empty string or an empty list instead.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Selfcare.BL.EntityManager;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using Selfcare.BL.App;
using System.Net;
using Selfcare.PCL;
using Selfcare.PCL.Legacy.BL;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.BL.Models;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.CymevikData;

namespace Selfcare.Utils
{
    public static class GeneralUtils
    {
		/// <summary>
		/// Megabytes per terabyte (1024 × 1024); the data-grant helpers read raw grant values as
		/// megabytes.
		/// </summary>
		private static double DATA_TB = 1048576;
		private static double DATA_GB = 1024;

		public static bool SupportApplePay = false;
		public static bool SupportEsim = false;
		public static bool isOfflineDataLoaded = false;
		public static bool isNetworkAvailable = false;
		public static bool isServerMaintainance = false;
		public static string IdentifierForVendor = "";
		public static bool isFromRoamingInformation = false;
		public static string HardwareIdentifier = "";
		/// <summary>
		/// Resolved once, when the class is first used, so LanguageManager must already be
		/// registered in the container by then.
		/// </summary>
		private static readonly LanguageManager _languageManager = GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.GetInstance<LanguageManager>();

		/// <summary>
		/// Builds the body as a header line, a blank line, then issue, coordinates and timestamp,
		/// each separated by "\n"; the doubles are concatenated using the current culture's number
		/// format.
		/// </summary>
		public static string NetworkIssueEmailMessage(string issue, double latitude, double longitude, string timestamp)
		{
			var systemInfo = "Dear Cymevik, I experienced network issues at this location:"; 
			var cordinates = latitude + ", " + longitude; 
			return systemInfo + "\n\n" + issue + "\n" + cordinates + "\n" + timestamp;
		}

		public static string NetworkIssueEmailMessage(string issue, string coordinates, string timestamp)
		{
			var systemInfo = "Dear Cymevik, I experienced network issues at this location:";
			return systemInfo + "\n\n" + issue + "\n" + coordinates + "\n" + timestamp;
		}

		public static bool HasMoreThanThreeDecimals(double amount)
		{
			// Shifts three decimal places left and checks for a leftover fraction: 1.2345 gives
			// 1234.5 (true), while 1.234 gives 1234 (false). NaN or values outside decimal's range
			// make the cast throw OverflowException.
			decimal scaled = (decimal)amount * 1000;
			if (scaled != decimal.Truncate(scaled))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Tolerance is 0.001 either side, so 0.0009 and -0.0009 count as zero but 0.001 does not.
		/// </summary>
		public static bool IsZero(double number) => Math.Abs(number) < 0.001;

		internal static string ToQueryString(this Dictionary<string, string> queryParams)
		{
			// Keys and values are each URL-encoded, so {"a":"b c"} becomes "?a=b+c"; an empty
			// dictionary yields just "?".
			var queryValues = queryParams.Select(param => string.Format("{0}={1}", WebUtility.UrlEncode(param.Key), WebUtility.UrlEncode(param.Value))).ToArray();
			var queryString = "?" + string.Join("&", queryValues);
			return queryString;
		}

		public static double ToReadableGrantValue(this string grantValue, int decimalPoints = 0)
		{
			double value = 0;
            // A failed parse leaves value at 0, so invalid or null input returns 0.
            // NumberStyles.Any also accepts thousands separators and signs.
            double.TryParse(grantValue, NumberStyles.Any, CultureInfo.InvariantCulture, out value);
            return Math.Round(value, decimalPoints);
		}

		public static double ToReadableDataGrantValue(this string grantValue, int decimalPoints = 2)
		{
			// The value is first rounded to a whole number, so "1023.6" becomes 1024 and is then
			// treated as 1 GB.
			var value = ToReadableGrantValue(grantValue);

			// The thresholds match ToReadableDataGrantUnit, so a value and its unit label always
			// agree. For example, "1536" gives 1.5 with GB, and "2097152" gives 2 with TB.
			if (value >= DATA_TB)
			{
				return Math.Round(value / DATA_TB, decimalPoints);
			}
			else if (value >= DATA_GB)
			{
				return Math.Round(value / DATA_GB, decimalPoints);
			}
			return Math.Round(value);
		}

		public static string ToReadableDataGrantUnit(this string grantValue)
		{
			var value = ToReadableGrantValue(grantValue);

			if (value >= DATA_TB)
			{
				return _languageManager.Language.Unit.TB;
			}
			else if (value >= DATA_GB)
			{
				return _languageManager.Language.Unit.GB;
			}
			return _languageManager.Language.Unit.MB;
		}

		/// <summary>
		/// The argument is ignored; voice grants always use the minutes label.
		/// </summary>
		public static string ToReadableVoiceGrantUnit(string grantValue)
		{
			return _languageManager.Language.Unit.Min;
		}

		//if iOS => swap currency code with currency value
		public static string GetPriceWithCurrencyOMR(this string price)
		{
			// The price string is inserted as placeholder {0} of the localized template, and iOS
			// uses its own template variant.
			return string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, price);
		}

		public static string GetPriceWithCurrency(this double price)
		{
			// The price is trimmed first by RoundDoubleNoZerosToString, so 2.5 shows as "2.5" and
			// 3.0 as "3".
			return string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, GeneralUtils.RoundDoubleNoZerosToString(price));
		}

		public static string RoundDoubleToString(double value)
		{
			// Always three decimals, for example 1.5 gives "1.500". Like the other format helpers
			// here, the decimal separator follows the current culture.
			return value.ToString("0.000");
		}

		public static string RoundDoubleTwoZeroToString(double value)
		{
			return value.ToString("0.00");
		}

		public static string RoundDoubleToStringWithOneDecimalCase(double value)
		{
			// Keeps at least one and at most three decimals: 2 gives "2.0" and 1.23456 gives
			// "1.235".
			return value.ToString("0.0##");
		}

		public static string RoundDoubleToString(double value, string roundValue) //roundValue format = "0.000"
		{
			return value.ToString(roundValue);
		}

		public static string RoundDoubleNoZerosToString(double value)
		{
			return value.ToString("0.###");
		}

		public static bool ExtractBoolFromString(string valueToBeExtracted, string trueValue = "true")
		{
			// The match is exact and case-sensitive, so with the default, "True" gives false; a
			// null trueValue or null input also gives false.
			return (trueValue != null) && trueValue.Equals(valueToBeExtracted);
		}

		public static string GetTelcoAdminUrlWithParameters(string preferedLanguage)
		{
			// Every value comes from the active user and its selected number, so an active user
			// with a selected number must exist before calling.
			var RefId = UserManager.Instance.ActiveUser.Id.ToString();
			var requestToken = UserManager.Instance.ActiveUser.SecurityToken ?? "";
			var CompanyName = UserManager.Instance.ActiveUser.CompanyName ?? "";
			var MSISDN = UserManager.Instance.ActiveUser.Msisdn;
			var ACNO = UserManager.Instance.ActiveUser.GetSelectedNumber().AccountNo;
			var Email = UserManager.Instance.ActiveUser.Email;
			var LoginID = UserManager.Instance.ActiveUser.UserName;
			var SCNO = UserManager.Instance.ActiveUser.CustomerId;
			var Emirates_ID = UserManager.Instance.ActiveUser.CivilId;
			var IDNo = UserManager.Instance.ActiveUser.CivilId;

            // Arguments fill placeholders {0} to {10} of the template in this exact order, so
            // reordering them changes which URL parameter receives which value. CivilId is
            // supplied for two of them.
            return string.Format(Globals.TELCO_ADMIN_URL_WITH_PARAMS, 
								 WebUtility.UrlEncode(RefId), 
								 WebUtility.UrlEncode(requestToken),
								 WebUtility.UrlEncode(CompanyName),
								 WebUtility.UrlEncode(preferedLanguage),
								 WebUtility.UrlEncode(MSISDN),
								 WebUtility.UrlEncode(ACNO),
								 WebUtility.UrlEncode(Email),
								 WebUtility.UrlEncode(LoginID),
								 WebUtility.UrlEncode(SCNO),
								 WebUtility.UrlEncode(Emirates_ID),
								 WebUtility.UrlEncode(IDNo));
		}

		public static bool IsSawalifBundle(string bundleName)
		{
			bool isSawalifBundle = false;
			// The match is case-sensitive, and any of the three markers appearing anywhere in the
			// name is enough. A null name throws.
			if (bundleName.Contains(Globals.SawalifHammer) || bundleName.Contains(Globals.SawalifArHammer)  || bundleName.Contains(Globals.Ar_SawalifArHammer))
			{
				isSawalifBundle = true;
			}
			return isSawalifBundle;
		}

		public static bool IsMousbakBundle(string bundleName)
		{
			bool isMousbakBundle = false;
			// Only the bundle name is lowercased (using the current culture); the Globals markers
			// are compared as they stand.
			if (bundleName.ToLower().Contains(Globals.MousbakHammer) || bundleName.ToLower().Contains(Globals.MousbakArHammer))
			{
				isMousbakBundle = true;
			}
			return isMousbakBundle;
		}

		public static string GetJsonStringFromObject<T>(T Reqobject)
		{
			return Newtonsoft.Json.JsonConvert.SerializeObject(Reqobject);
		}

		public static T GetObjectFromJsonString<T>(string jsonString)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(jsonString);
		}

		/// <summary>
		/// The response is cached as JSON, stamped with the local time in the app culture, and
		/// keyed by the selected number's MSISDN and subscription type. Exceptions are not caught
		/// here.
		/// </summary>
		public static void SaveHomeDataToDB(object response)
		{
			var response1 = Newtonsoft.Json.JsonConvert.SerializeObject(response);
			var currentTime = DateTime.Now.ToString(Globals.AppCultureInfo);

			HomeDBStore homeDBStore = new HomeDBStore(response1, UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, currentTime, UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType);
			DatabaseEntity<HomeDBStore>.GetInstance(StorageManager.Instance.DBConnection).SaveHomeData(homeDBStore);
		}

		public static HomeDBStore FetchDataFromDB()
		{
			try
			{
				// Any failure, including a missing active user or selected number, returns null.
				return DatabaseEntity<HomeDBStore>.GetInstance(StorageManager.Instance.DBConnection).GetHomeData(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn); ;
			}
			catch (Exception e)
			{
				return null;
			}
		}

		public static bool DeleteDataFromDB(string msisdn)
		{
			return DatabaseEntity<HomeDBStore>.GetInstance(StorageManager.Instance.DBConnection).DeleteHomeResponseForMSISDN(msisdn);
		}

		public static HomeDataModel<MxPrepaidData> GetMxPrepaidHomeModel(HomeDBStore homeDBStore)
		{
			try
			{
				// Ignoring nulls and unknown or missing members lets older or partial cached JSON
				// still deserialize.
				JsonSerializerSettings jsonSettings = new JsonSerializerSettings
				{ NullValueHandling = NullValueHandling.Ignore, MissingMemberHandling = MissingMemberHandling.Ignore };

				var deserializedHomeModel = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponsePackage<HomeDataResponse<MxPrepaidData, GetPrepaidAccountDetailsResponse, GetPostpaidBillingDetailsResult, List<GetLatePlanAccountsResponse>>>>(homeDBStore.HomeResponse, jsonSettings);

				var data = deserializedHomeModel.data;

				// Engagement offers are parsed only when present; otherwise the model receives
				// null.
				var customerEngagementOffers = data.customerEngagementOffers != null ? Selfcare.PCL.CymevikCore.Managers.AfterSales.CymevikSurprisesManager.ParseCEONotificationList(data.customerEngagementOffers) : null;
				var homeModel = new Selfcare.BL.App.HomeDataModel<Selfcare.BL.Models.MxPrepaidData>(data.planDetails, data.offers, data.promotions,
													data.userHUDInfo, data.areCymevikSurprisesEnabled, data.isUserSubscribedToCymevikSurprises, null,
													customerEngagementOffers, data.latePlanAccounts, data.addOnBalance,
													data.rechargeDiscounts, data.promotionOfferMsg);
				return homeModel;
			}
			catch (Exception e)
			{
				return null;
			}
		}

		public static HomeDataModel<Selfcare.BL.Models.MxPostpaidData> GetMxPostpaidHomeModel(HomeDBStore homeDBStore)
		{
			try
			{
				JsonSerializerSettings jsonSettings = new JsonSerializerSettings
				{ NullValueHandling = NullValueHandling.Ignore, MissingMemberHandling = MissingMemberHandling.Ignore };

				// Same envelope as the prepaid builder, but with the postpaid data and usage
				// types, so a cached record must be read with the builder matching its
				// subscription type.
				var deserializedHomeModel = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponsePackage<HomeDataResponse<Selfcare.BL.Models.MxPostpaidData, UsagePostpaidDetailsItem, GetPostpaidBillingDetailsResult, List<GetLatePlanAccountsResponse>>>>(homeDBStore.HomeResponse, jsonSettings);

				var data = deserializedHomeModel.data;

				var customerEngagementOffers = data.customerEngagementOffers != null ? Selfcare.PCL.CymevikCore.Managers.AfterSales.CymevikSurprisesManager.ParseCEONotificationList(data.customerEngagementOffers) : null;

				var homeModel = new Selfcare.BL.App.HomeDataModel<Selfcare.BL.Models.MxPostpaidData>(data.planDetails, data.offers, data.promotions,
													data.userHUDInfo, data.areCymevikSurprisesEnabled, data.isUserSubscribedToCymevikSurprises, null, customerEngagementOffers,
													data.latePlanAccounts, data.addOnBalance, null, null, false, data.isYouthPromoEnabled, data.isInternalEmployee)
				{ MiniBillData = { BillingInfo = data.basePricePlan } };
				return homeModel;
			}
			catch (Exception e)
			{
				return null;
			}
		}

		public static CipherInfo FetchCipherDataFromDB()
		{
			var cipherDBObjects = DatabaseEntity<CipherInfo>.GetInstance(StorageManager.Instance.DBConnection).GetListQuery();
			// Takes the last row of the query result, or null when the table is empty.
			return cipherDBObjects.LastOrDefault();
		}

		public static void UpdateCipherDataInDB(CipherInfo cipherInfo)
		{
			DatabaseEntity<CipherInfo>.GetInstance(StorageManager.Instance.DBConnection).UpdateCipherDBData(cipherInfo);
		}


		/// <summary>
		/// Because this is async void, callers cannot await the write or observe failures; errors
		/// are swallowed.
		/// </summary>
		public static async void AddToSecureStorage(string key, string value)
		{
			try
			{
				await SecureStorage.SetAsync(key, value);
			}
			catch (Exception e)
			{
				// Possible that device doesn't support secure storage on device.
			}
		}
				
		public static async Task<string> GetFromSecureStorage(string key)
		{
			var storagevalue = string.Empty;
			try
			{
				// Returns string.Empty only when an exception occurs; for a key that was never
				// stored, SecureStorage.GetAsync yields null.
				storagevalue = await SecureStorage.GetAsync(key);

			}
			catch (Exception e)
			{
				// Possible that device doesn't support secure storage on device.
			}
			return storagevalue;
		}

		public static async Task StoreRecentReceipients(QuickPaymentType key, string recentReceipient)
		{
			try
			{
				// This returns an empty list when nothing is stored yet, because deserializing a
				// null string throws and the catch keeps the initial empty list.
				var recentReceipients = await GetModelFromSecureStorage(key);

				// A recipient already in the list is not stored again, and the existing order is
				// left unchanged.
				if (!CheckItemExists(recentReceipients, recentReceipient))
				{
					// When exactly three entries are stored, the oldest at index 0 is dropped
					// before appending, so the newest entry is always last.
					if (recentReceipients.Count == 3)
					{
						recentReceipients.RemoveAt(0);
						recentReceipients.Add(new QPRecentReceipients(recentReceipient));

						AddModelToSecureStorage(key, recentReceipients);
					}
					else
					{
						recentReceipients.Add(new QPRecentReceipients(recentReceipient));
						AddModelToSecureStorage(key, recentReceipients);
					}
				}


			}
			catch (Exception e)
			{
				// Possible that device doesn't support secure storage on device.
			}
		}

		private static bool CheckItemExists(List<QPRecentReceipients> storedObjects , string recentReceipient)
		{
			return storedObjects.Any(x => x.qpRecentReceipientNumber == recentReceipient);
		}


		public static async void AddModelToSecureStorage(QuickPaymentType key, List<QPRecentReceipients> value)
		{
			try
			{

				// The list is stored as JSON under the enum name of the payment type, which is the
				// same key GetModelFromSecureStorage reads.
				await SecureStorage.SetAsync(key.ToString(), JsonConvert.SerializeObject(value));

			}
			catch (Exception e)
			{
				// Possible that device doesn't support secure storage on device.
			}
		}

		public static void ClearSecureStorage()
		{
			try
			{
				// Only the two recipient lists are removed; values stored through
				// AddToSecureStorage under other keys remain.
				SecureStorage.Remove(QuickPaymentType.QPMSISDN.ToString());
				SecureStorage.Remove(QuickPaymentType.QPAccountNo.ToString());

			}
			catch (Exception e)
			{
				// Possible that device doesn't support secure storage on device.
			}
		}

		public static async Task<List<QPRecentReceipients>> GetModelFromSecureStorage(QuickPaymentType key)
		{
			var storagevalue = new List<QPRecentReceipients>();
			try
			{
				var serializedObject = await SecureStorage.GetAsync(key.ToString());
				storagevalue = JsonConvert.DeserializeObject<List<QPRecentReceipients>>(serializedObject);

			}
			catch (Exception e)
			{
				// Possible that device doesn't support secure storage on device.
			}
			return storagevalue;
		}


        public static bool isAlNokhobhaUser = false;
	}
}
