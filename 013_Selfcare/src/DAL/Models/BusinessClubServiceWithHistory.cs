using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    /// <summary>
    /// Extends BusinessClubService with usage history, the voucher type and a vendor list, which is
    /// not a constructor parameter and is set through its public field.
    /// </summary>
    public class BusinessClubServiceWithHistory : BusinessClubService
    {
        public List<BusinessClubHistoryItem> historyList;
        public List<BusinessClubVendorItem> vendors;
        public BusinessVoucherType voucherType;

        /* History Meta */
        [JsonIgnore]
        public bool HasVendors => vendors != null && vendors.Count > 0;
        /// <summary>
        /// Hides the base property with the same value, so reading it through either type gives
        /// remainingUses.
        /// </summary>
        [JsonIgnore]
        public new int RemainingVouchers => remainingUses;

        public enum BusinessVoucherType
        {
            PIN, EMAIL
        }

        
        [JsonConstructor]
        public BusinessClubServiceWithHistory(long id, string name, string nameAr, int remainingUses, List<ScImage> images,
                                            List<BusinessClubHistoryItem> historyList, BusinessVoucherType voucherType = BusinessVoucherType.PIN)
            : base(id, name, nameAr, remainingUses, images)
        {
            this.historyList = historyList;
            this.voucherType = voucherType;
        }
    }
}
