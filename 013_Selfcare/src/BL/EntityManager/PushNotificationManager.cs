/*
 * Keeps push notification state for the whole app in one instance, which is created in a static
 * field and reached through Instance. Incoming notifications go into a queue through AddToQueue,
 * which appends under a lock. A tapped notification is set separately and later either consumed or
 * discarded. Both of those paths mark it as consumed and clear it, and neither does anything when
 * no notification is set.
 */
using System.Collections.Generic;
using Selfcare.BL.App.Push;

namespace Selfcare.BL.EntityManager
{
    public class PushNotificationManager
    {
        private readonly object syncObj = new object();
        private List<PushNotification> notifications;

        public static PushNotificationManager Instance
        {
            get
            {
                return instance;
            }
        }

        public int NotificationQueueLength
        {
            get
            {
                if (notifications == null)
                    return 0;
                return notifications.Count;
            }
        }

        public PushNotification TappedNotification { get; private set; }

        public bool HasNotificationToConsume
        {
            get
            {
                return TappedNotification != null;
            }
        }

        /// <summary>
        /// The static readonly initializer creates the single instance before Instance is first
        /// read.
        /// </summary>
        private static readonly PushNotificationManager instance = new PushNotificationManager();


        // Creating a Singleton
        private PushNotificationManager()
        {
            lock (syncObj)
            {
                notifications = new List<PushNotification>();
            }
        }

        public void DiscardQueuedNotifications()
        {
            // Replaces the queue with a new empty list instead of clearing it, so
            // NotificationQueueLength reads 0 afterwards.
            notifications = new List<PushNotification>();
        }

        public void AddToQueue(PushNotification notification)
        {
            lock (syncObj)
            {
                notifications.Add(notification);
            }
        }

        public void SetTappedNotification(PushNotification pushNotification)
        {
            // Overwrites any earlier tapped notification without marking that one as consumed.
            TappedNotification = pushNotification;
        }

        public void ConsumeTappedNotification()
        {
            // After this runs, HasNotificationToConsume is false until SetTappedNotification is
            // called again.
            if (HasNotificationToConsume)
            {
                TappedNotification.MarkAsHasBeenConsumed();
                TappedNotification = null;
            }
        }

        public void DiscardTappedNotification()
        {
            if (HasNotificationToConsume)
            {
                TappedNotification.MarkAsHasBeenConsumed();
                TappedNotification = null;
            }
        }
    }
}
