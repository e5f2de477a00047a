namespace Selfcare.PCL
{
    /// <summary>
    /// What the SIM replacement screens collect, one page after another: the number and SIM chosen,
    /// its price, the customer's contact and identity details, and the eSIM reserved for it.
    /// </summary>
    public class SimReplacementDataManager
    {
        private static SimReplacementDataManager instance;

        public static SimReplacementDataManager Instance => instance ?? (instance = new SimReplacementDataManager());

        public string msisdn { get; set; }
        public string simType { get; set; }
        public long id { get; set; }
        /// <summary>
        /// The SIM's price as the catalogue gives it (a number in text, "0" for a free SIM).
        /// </summary>
        public string price { get; set; } = "0";
        public bool isFreeSim { get; set; }
        public string email { get; set; }
        public bool isEmailVerified { get; set; }
        public string name { get; set; }
        public string civilId { get; set; }
        public long dob { get; set; }
        public string oldIccidCode { get; set; }
        public string iccidCode { get; set; }
        public bool IsEDLine { get; set; }
        public string OrderID { get; set; }
        public Matrixx20ESimReservationResponse ESimQRCodeGeneratorResponse { get; set; }

        /// <summary>
        /// Starts a new replacement: everything collected for the last one is dropped.
        /// </summary>
        public static void Clear() => instance = new SimReplacementDataManager();
    }
}
