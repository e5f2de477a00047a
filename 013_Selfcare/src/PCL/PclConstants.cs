namespace Selfcare.PCL
{
    /// <summary>
    /// Text pieces, number formats and request field names shared by the view models.
    /// </summary>
    public static class PclConstants
    {
        public const string STRING_EMPTY = "";
        public const string WHITE_SPACE = " ";
        public const string COMMA = ",";
        public const string NEW_LINE = "\n";
        public const string ZERO_VALUE = "0";

        public const string NUMBER_FORMAT_NO_DECIMAL = "0";
        public const string NUMBER_FORMAT_ONE_DECIMAL = "0.0";
        public const string NUMBER_FORMAT_TWO_DECIMAL = "0.00";
        public const string NUMBER_FORMAT_THREE_DECIMAL = "0.000";
        public const string BLINK_DATE_FORMAT = "dd/MM/yyyy";

        public const string JPEG = "jpeg";
        public const string MSISDN = "MSISDN";
        public const string TOURIST_PACK = "TOURIST_PACK";
        public const string STARTED = "STARTED";
        public const string LANGUAGE_ID = "languageId";
        public const string DUE_AMOUNT = "dueAmount";
        public const string SECURITY_DEPOSIT = "securityDeposit";
        public const string IS_DEPOSIT_AMOUNT_PAID = "isDepositAmountPaid";
    }
}
