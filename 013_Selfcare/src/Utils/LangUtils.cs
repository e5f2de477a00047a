/*
 * Supplies the text shown to users in the active language. Every member reads
 * Globals.ActiveLanguage each time it is called and returns the Arabic text when the language is
 * ARABIC. For any other value it returns the English text. No text is cached, so changing the
 * language takes effect on the next read. Most members are fixed messages.
 * GetLocalizedServerString and ErrorMessage choose between texts given by the caller or keyed by a
 * server error code.
 */
using Selfcare;
using System;


namespace Selfcare.Utils
{
    public class LangUtils
    {
        public static string NoConnectionMessage
        {
            get
            {
                // Only ARABIC is tested; every other Language value falls through to English.
                if (Globals.ActiveLanguage == BL.Enum.Language.ARABIC)
                {
                    return "عذرا لا يمكنك الدخول للتطبيق. الرجاء التأكد من فعالية الانترنت في هاتفك و ذلك عن طريق فتح الانترنت للهاتف أو عن طريق الواي فاي. يرجى التأكد أيضا من فعالية الانترنت للتطبيق";
                }
                else
                {
                    return "Sorry you cannot access the application, please make sure that you have an active mobile data, wifi and allowed the application to connect to the internet";
                }
            }
        }

        public static string InternalServerError
        {
            get
            {
                if (Globals.ActiveLanguage == BL.Enum.Language.ARABIC)
                {
                    return "عفوا لا يمكننا إتمام العملية الان لسبب خلل فني غير متوقع. الرجاء المحاولة بعد قليل للاستمتاع بخدماتنا";
                }
                else
                {
                    return "Sorry, we cannot complete your request now due to some unexpected error. Please try after some time again to enjoy our services";
                }
            }
        }

        /// <summary>
        /// Gives no separate text: a not-found error shows the same words as NoConnectionMessage,
        /// in either language.
        /// </summary>
        public static string NotFoundError
        {
            get
            {
                return NoConnectionMessage;
            }
        }

        public static string ParsingErrorMessage
        {
            get
            {
                if (Globals.ActiveLanguage == BL.Enum.Language.ARABIC)
                {
                    return "عذرا ، حصل خلل في الطلب. الرجاء المحاولة مرة اخرى";
                }
                else
                {
                    return "Something went wrong, try again later.";
                }
            }
        }

        public static string TaskWasCanceledTimeoutMessage
        {
            get
            {
                if (Globals.ActiveLanguage == BL.Enum.Language.ARABIC)
                {
                    return "عفوا، تم إلغاء المعاملة";
                }
                else
                {
                    return "Communication was lost";
                }
            }
        }

        /// <summary>
        /// Tells the user the request is still being processed, not that it failed.
        /// </summary>
        public static string TaskQuickResponseTimeoutMessage
        {
            get
            {
                if (Globals.ActiveLanguage == BL.Enum.Language.ARABIC)
                {
                    return "عزيزي العميل، طلبك قيد التنفيذ. سوف ستصلك رسالة تأكيد الطلب قريبا. نرجو منك إعادة فتح الصفحة للحصول على التفاصيل.";
                }
                else
                {
                    return "Dear customer, your request is being processed and you will get an SMS confirmation of your subscription soon. Please refresh the App to see more details.";
                }
            }
        }

        public static string NetworkRefreshMessage
        {
           
            get
            {
                if (Globals.ActiveLanguage == BL.Enum.Language.ARABIC)
                {
                    return "يا هلا، نقوم الآن بإعادة الإتصال للتطبيق. نرجو منك إعادة فتح الصفحة للإستمتاع بخدماتنا المصممة خصيصا لك !";
                }
                else
                {
                    return "One second, we’re re-connecting you to the App right now. Just refresh the page to enjoy our services!";
                }
            }
        }

        /// <summary>
        /// Picks between two strings the caller already has, such as localized text sent by the
        /// server; enText is returned for every non-Arabic language.
        /// </summary>
        public static string GetLocalizedServerString(string enText, string arText) {
            if (Globals.ActiveLanguage == BL.Enum.Language.ARABIC)
            {
                return arText;
            }
            else {
                return enText;
            }
        }

        /// <summary>
        /// Maps a server error code string to a message. "-13" and "-14" share one message. "-20"
        /// depends on numberExpired: for example ErrorMessage("-20", true) gives the same expired
        /// text as "-21", while ErrorMessage("-20") gives the not-active text of "-19". Codes are
        /// compared as exact strings, so "13" without the minus sign falls to the default branch.
        /// </summary>
        public static string ErrorMessage(string error, bool numberExpired = false)
        {
            if (BL.Enum.Language.ARABIC == Globals.ActiveLanguage)
            {
                switch (error)
                {
                    case "-13":
                    case "-14":
                        return "لحظة! هذا الرقم غير متوفر. حاول ادخال الرقم الصحيح مرة ثانية";
                    case "-19":
                        return "لحظة! هذا الرقم مازال غير مفعل. حاول لاحقا أو للمساعدة اتصل على 1500";
                    case "-20":
                        if (numberExpired)
                        {
                            return "لحظة! انتهت صلاحية هذا الرقم. قم بزيارة التطبيق لاختيار رقم آخر";
                        }
                        else
                        {
                            return "لحظة! هذا الرقم مازال غير مفعل. حاول لاحقا أو للمساعدة اتصل على 1500";
                        }
                    case "-21":
                        return "لحظة! انتهت صلاحية هذا الرقم. قم بزيارة التطبيق لاختيار رقم آخر";
                    // The Arabic default is a full sentence.
                    default:
                        return "آسفين بس حصل عطل ما. الرجاء الحاولة مرة ثانية لاحقا";
                }
            }
            else
            {
                switch (error)
                {
                    case "-13":
                    case "-14":
                        return "Oops! It seems this number is unavailable. Please check that the data you've entered is correct & try again.";
                    case "-19":
                        return "Hmm. It appears that this number is still not active. Please try again later or call 1500 for help.";
                    case "-20":
                        if (numberExpired)
                        {
                            return "Oops! It seems this number has now expired. Please visit the app to pick another.";
                        }
                        else
                        {
                            return "Hmm. It appears that this number is still not active. Please try again later or call 1500 for help.";
                        }
                    case "-21":
                        return "Oops! It seems this number has now expired. Please visit the app to pick another.";
                    // The English default returns the literal "backend_something_wrong" rather
                    // than a sentence, so the two languages differ for unknown codes.
                    default:
                        return "backend_something_wrong";
                }
            }
        }


        /// <summary>
        /// Written as a method rather than a property, unlike its neighbours, so callers invoke it
        /// with parentheses. It names the global type in full, as Selfcare.Utils.Globals, where the
        /// other members write Globals.
        /// </summary>
        public static String InvalidLoginForMigration()
        {
            string loginMessage;
            if (BL.Enum.Language.ARABIC == Selfcare.Utils.Globals.ActiveLanguage)
            {
                loginMessage = "تسجيل دخول غير صالح لـ MSISDN قيد الترحيل.";
            }
            else
            {
                loginMessage = "Invalid Login for the MSISDN under migration.";
            }
            return loginMessage;
        }

         /// <summary>
         /// Shown when the connection fails a security check.
         /// </summary>
         public static string SSLConnectionErrorMessage
        {
            get
            {
                if (Globals.ActiveLanguage == BL.Enum.Language.ARABIC)
                {
                    return "عذرا! اتصالك غير آمن. يرجى المحاولة مرة أخرى في وقت لاحق.";
                }
                else
                {
                    return "Oops! Your connection is not secure. Please try again later.";
                }
            }
        }


    }
}
