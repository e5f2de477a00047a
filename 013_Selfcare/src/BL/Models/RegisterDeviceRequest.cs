/*
 * Request registering a device for a user. It stores the OS and channel as enum names, together
 * with the current and old app and push identifiers.
 */
using Selfcare.BL.Enum;

namespace Selfcare.BL.Models
{
    public class RegisterDeviceRequest
    {
        public string operationSystemType { get; private set; }

        public string operationSystemVersion { get; private set; }

        public string channelType { get; private set; }

        public string channelVersion { get; private set; }

        public string appIdentifier { get; private set; }

        public string pushIdentifier { get; private set; }

        public string oldAppIdentifier { get; private set; }

        public string oldPushIdentifier { get; private set; }

        public int userId { get; private set; }

        /// <summary>
        /// The ChannelType parameter resolves to the nested enum below, because a nested type is
        /// found before imported namespaces.
        /// </summary>
        public RegisterDeviceRequest(
            int userId,
            OSType osType,
            string osVersion,
            ChannelType channelType,
            string channelVersion,
            string appIdentifier,
            string pushIdentifier,
            string oldAppIdentifier,
            string oldPushIdentifier
            )
        {
            this.userId = userId;
            // ToString writes the member name, so ANDROID becomes "ANDROID" and renaming a member
            // changes the text sent. A value outside the enum becomes its number as text.
            this.operationSystemType = osType.ToString();
            this.operationSystemVersion = osVersion;
            this.channelType = channelType.ToString();
            this.channelVersion = channelVersion;
            this.appIdentifier = appIdentifier;
            this.pushIdentifier = pushIdentifier;
            this.oldAppIdentifier = oldAppIdentifier;
            this.oldPushIdentifier = oldPushIdentifier;
        }

        /// <summary>
        /// The constructor sends these member names as text, so their spelling is part of the
        /// request.
        /// </summary>
        public enum ChannelType
        {
            UNDEFINED,
            IOS,
            ANDROID,
            WINDOWS_PHONE,
            CHROME,
            FIREFOX,
            SAFARI
        }
    }
}
