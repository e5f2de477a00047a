/*
 * Fetches voucher details for the active user's selected number and reports them through a
 * callback. The number's Msisdn is wrapped in a ShowVoucher request and passed to the broker, and
 * the awaited list goes to the success delegate. A RequestError goes to the error delegate
 * instead.
 */
using System;
using System.Collections.Generic;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.Legacy.BL.Models.DeviceVouchers;
using Selfcare.PCL.Legacy.DAL.Brokerage;


namespace Selfcare.PCL.Legacy.BL.EntityManagers
{
    public class DeviceVoucherManager
    {
        /// <summary>
        /// Being async void, this method cannot be awaited by callers, so they learn of completion
        /// only through the two delegates.
        /// </summary>
        public async static void GetVoucherDetails(RequestHandler<List<VoucherDetailRootObject>> requestHandler)
        {
            try
            {
                ShowVoucher reqModel = new ShowVoucher(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn);
                var VoucherDetails = await new DeviceVoucherBroker().GetVoucherDetails(reqModel);
                requestHandler.ExecuteSuccessDelegate(VoucherDetails);
            }
            catch (RequestError requestError) { requestHandler.ExecuteErrorDelegate(requestError); }
        }
	}
}
