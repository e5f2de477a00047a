/*
 * Thirteen request error kinds numbered 0 to 12, where UNKNOWN is the default. HTTP_CODE_300 and
 * HTTP_CODE_302 have the values 4 and 5, not 300 and 302.
 */
namespace Selfcare.Matrixx.BL
{
    public enum RequestErrorTypeEnum
    {
        UNKNOWN,
        BONANZA_SUBSCRIPTION_ERROR,
        XGB_SUBSCRIPTION_ERROR,
        QUICK_LOGIN_OTP_ERROR,
        HTTP_CODE_300,
        HTTP_CODE_302,
        TELCO_ENTERPRISE_ERROR,
        CREDIT_LIMIT_ERROR,
        MIGRATION_INSUFFICIENT_RECHARGE_AMOUNT,
        MIGRATION_RECHARGE_ERROR,
        VALIDATE_CUSTOMER_SUBSCRIPTION,
        LINE_TERMINATED,
        QUICKLOGIN_FAILURE
    }
}
