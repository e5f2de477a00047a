/*
 * Holds one order's summary fields as change-notifying properties for display.
 * OrderDetailsViewModel expects an instance of it as its navigation parameter and reads
 * OrderNumber and OrderStatus from it.
 */
using Selfcare.PCL.ViewModels.Base;

namespace Selfcare.PCL.ViewModels.B2B.Order
{
    public class OrderTicketViewModel : BaseViewModel
    {
        #region Variables
        private string _orderNumber;
        private string _serviceType;
        private string _orderStatus;
        private string _otherStatus;
        private string _date;
        #endregion
        #region Constructor
        public OrderTicketViewModel()
        {
        }
        #endregion

        public string OrderNumber
        {
            get { return _orderNumber; }
            set { Set(() => OrderNumber, ref _orderNumber, value); }
        }

        public string ServiceType
        {
            get { return _serviceType; }
            set { Set(() => ServiceType, ref _serviceType, value); }
        }

        public string OrderStatus
        {
            get { return _orderStatus; }
            set { Set(() => OrderStatus, ref _orderStatus, value); }
        }

        public string OtherStatus
        {
            get { return _otherStatus; }
            set { Set(() => OtherStatus, ref _otherStatus, value); }
        }

        /// <summary>
        /// Kept as display text; it is never parsed as a date here.
        /// </summary>
        public string Date
        {
            get { return _date; }
            set { Set(() => Date, ref _date, value); }
        }

        /// <summary>
        /// A plain auto-property that does not raise change notifications, unlike the properties
        /// above.
        /// </summary>
        public bool IsEshopFlow { get; set; }
    }
}
