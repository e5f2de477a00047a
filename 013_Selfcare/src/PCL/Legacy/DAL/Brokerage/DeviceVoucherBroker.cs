/*
 * Broker for device vouchers: it targets the HTTPS base URL and posts a ShowVoucher model to fetch
 * a list of voucher details.
 */
using Selfcare.BL.Models;
using Selfcare.PCL.Legacy.BL.Models.DeviceVouchers;
using Selfcare.DAL.Brokerage;
using Selfcare.DAL.Brokerage.Base;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Selfcare.PCL.Legacy.DAL.Brokerage
{
    public class DeviceVoucherBroker : BaseEntityBroker
    {
        protected override string BaseURL => GetHttpsBaseURL();

        protected override BrokerEntity BrokerEntity => BrokerEntity.DeviceVouchers;

        protected override string EntityRelativeUrl => "";

        public async Task<List<VoucherDetailRootObject>> GetVoucherDetails(ShowVoucher vocherModel)
        {
            // EntityRelativeUrl is empty, so the path is exactly "voucher/showVoucherDetails";
            // isNewCMSAPIs is passed as false.
            string url = EntityRelativeUrl + "voucher/showVoucherDetails";
            return await PostListFromJSON<ShowVoucher, VoucherDetailRootObject>(url, vocherModel, isNewCMSAPIs: false);
        }
    }
}
