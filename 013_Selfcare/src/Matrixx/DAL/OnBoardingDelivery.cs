/*
 * Immutable delivery choice for onboarding, where the constructor used decides the mode. The three
 * modes are plain store pickup, store pickup with a booked appointment, and delivery to an address
 * with contact details. Fields that belong to the other modes keep their defaults: null strings, 0
 * ids and false flags.
 */
namespace Selfcare.Matrixx.DAL
{
    public class OnBoardingDelivery
    {
        public bool IsStorePickup { get; }

        public bool WillBookAppointment { get; }

        public long AppointmentStoreId { get; }

        public long AppointmentServiceId { get; }

        public string AppointmentDate { get; }

        public string AppointmentTime { get; }

        public string AppointmentNotes { get; }

        public string DeliveryAddressLine { get; }

        public string DeliveryAddressCity { get; }

        public string DeliveryAddressPost { get; }

        public string DeliveryContactName { get; }

        public string DeliveryContactEmail { get; }

        public string DeliveryContactPhone { get; }

        public string DeliveryContactMobile { get; }

        /// <summary>
        /// Store pickup with no appointment; every appointment and address field stays unset.
        /// </summary>
        public OnBoardingDelivery()
        {
            IsStorePickup = true;
            WillBookAppointment = false;
        }

        /// <summary>
        /// The date and time are kept as the caller's strings, with no parsing or validation.
        /// </summary>
        public OnBoardingDelivery(long storeId, long serviceId, string date, string time, string appointmentNotes)
        {
            IsStorePickup = true;
            WillBookAppointment = true;
            AppointmentStoreId = storeId;
            AppointmentServiceId = serviceId;
            AppointmentDate = date;
            AppointmentTime = time;
            AppointmentNotes = appointmentNotes;
        }

        /// <summary>
        /// WillBookAppointment stays false, the appointment fields keep their defaults, and the
        /// address and contact values are stored unchecked.
        /// </summary>
        public OnBoardingDelivery(string addressLine, string addressCity, string addressPost, string contactName, string contactEmail, string contactPhone, string contactMobile)
        {
            IsStorePickup = false;
            DeliveryAddressLine = addressLine;
            DeliveryAddressCity = addressCity;
            DeliveryAddressPost = addressPost;
            DeliveryContactName = contactName;
            DeliveryContactEmail = contactEmail;
            DeliveryContactPhone = contactPhone;
            DeliveryContactMobile = contactMobile;
        }
    }
}
