/*
 * Holds one phone number's activation status for a list row and works out a hex text color for it.
 * Each time the status is set, the color is recomputed from it. Success and failure statuses, in
 * English or Arabic, each get their own color. Pending, empty and unknown statuses all share the
 * fallback color.
 */
using System;
using System.Runtime.CompilerServices;
using Selfcare.PCL.ViewModels.Base;

namespace Selfcare.PCL.ViewModels.B2B.Order
{
    public class MSISDNStatusViewModel : BaseViewModel
    {
        private string _phoneNumber;
        private string _mSISDNStatus;
        private string _statusColor;

        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { Set(() => PhoneNumber, ref _phoneNumber, value); }
        }

        public string MSISDNStatus
        {
            get { return _mSISDNStatus; }
            set {
                Set(() => MSISDNStatus, ref _mSISDNStatus, value);
                // Runs after Set so that the color is worked out from the new status, not the old
                // one.
                ChangeStatusTextColor();
            }
        }

        public string StatusColor
        {
            get { return _statusColor; }
            private set { Set(() => StatusColor, ref _statusColor, value); }
        }

        private void ChangeStatusTextColor()
        {
            // A null or empty status gets the same color as pending, so a row with no status yet
            // still has a color.
            if (String.IsNullOrEmpty(MSISDNStatus))
            {
                StatusColor = "#FFA300";
                return;
            }
            // Lowercasing with the invariant culture lets "Activated" or "FAILED" match the
            // lowercase cases below. The Arabic entries have no letter case, so they must match
            // exactly.
            switch (MSISDNStatus.ToLowerInvariant())
            {
                case "activated":
                case "success":
                case "تم التفعيل":
                    StatusColor = "#B0E020";
                    break;
                case "cancelled":
                case "rejected":
                case "failed":
                case "لم يتم التفعيل":
                    StatusColor = "#ED1C24";
                    break;
                case "pending":
                case "pending with admin":
                case "pending activation":
                case "في إنتظار التفعيل":
                    StatusColor = "#FFA300";
                    break;
                // Any status not listed, such as "processing", falls back to the pending color.
                default: StatusColor = "#FFA300"; break;
            }

        }
    }
}
