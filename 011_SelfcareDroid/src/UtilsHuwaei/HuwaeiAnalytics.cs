/*
 * Holds one lazily created instance together with the event and parameter names for analytics
 * logging. The private constructor means callers go through Instance.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using static Xamarin.Essentials.Permissions;

namespace Selfcare.Droid.UtilsHuwaei
{
    public class HuwaeiAnalytics
    {
        /// <summary>
        /// Created on first access and returned on every later call.
        /// </summary>
        public static HuwaeiAnalytics Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new HuwaeiAnalytics();
                }
                return instance;
            }
        }

        private static HuwaeiAnalytics instance;
        
        /// <summary>
        /// Event names for sign-in, sign-out, registration, errors, bill payment and SIM purchase.
        /// </summary>
        public const string EVENT_LOGIN = "SignIn";
        public const string EVENT_HOME_DATA = "HomeScreenSuccess";
        public const string EVENT_SIGN_OUT = "SignOut";
        public const string EVENT_REGISTER = "RegisterAccount";
        public const string EVENT_APP_ERROR = "AppError";
        public const string EVENT_BILL_PAYMENT_INITIATE = "BillPaymentInitiate";
        public const string EVENT_BILL_PAYMENT_SUCCESS = "BillPaymentSuccess";
        public const string EVENT_BUY_SIM = "BuySIM";

        /// <summary>
        /// Parameter keys attached to those events. The msisdn key is the only lowercase one.
        /// </summary>
        public const string PARAM_CHANNEL = "Channel";
        public const string PARAM_USERID = "UserID";
        public const string PARAM_SUBSCRIPTION_TYPE = "SubscriptionType";
        public const string PARAM_ERROR_TYPE = "ErrorType";
        public const string PARAM_ERROR_LEVEL = "ErrorLevel";
        public const string PARAM_ERROR_SUMMARY = "ErrorSummary";
        public const string PARAM_TASK_ID = "TaskId";
        public const string PARAM_MSISDN = "msisdn";
        public const string PARAM_APP_VERSION = "AppVersion";
        public const string PARAM_APP_OS_VERSION = "AppOSVersion";
        public const string PARAM_APP_LANGUAGE = "AppLanguage";

        private HuwaeiAnalytics() { }
    }
}
