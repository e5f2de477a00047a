/*
 * A read-only business club entry with three item name getters, a remaining voucher count, a long
 * service id and an image list.
 */
using Selfcare.DAL.Models;
using System.Collections.Generic;

namespace Selfcare.BL.Models
{
    public interface IBusinessClubItem
    {
        string ItemName { get; }
        string ItemNameEn { get; }
        string ItemNameAr { get; }
        int RemainingVouchers { get; }
        long ServiceId { get; }
        IList<ScImage> Images { get; }
    }
}
