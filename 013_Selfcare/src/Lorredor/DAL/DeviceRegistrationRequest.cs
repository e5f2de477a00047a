/*
 * Describes the device making a request. The OS and channel enums are stored as their names, while
 * the versions and the app and push identifiers are kept as given. DigitalPrepaidActivationRequest
 * carries an instance of it in its device field.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using static Selfcare.BL.Models.RegisterDeviceRequest;

namespace Selfcare.Lorredor.DAL
{
	/// <summary>
	/// Request object for device registration
	/// </summary>
    public class DeviceRegistrationRequest
    {
        public string OperationSystemType { get; private set; }
        public string OperationSystemVersion { get; private set; }
        public string ChannelType { get; private set; }
        public string ChannelVersion { get; private set; }

        public string AppIdentifier { get; private set; }
        public string PushIdentifier { get; private set; }

        public DeviceRegistrationRequest(OSType osType, string osVersion, ChannelType channelType, string channelVersion, string appIdentifier, string pushIdentifier)
        {
            // Enum ToString yields the member name, or the number itself if the value matches no
            // named member.
            OperationSystemType = osType.ToString();
            OperationSystemVersion = osVersion;
            ChannelType = channelType.ToString();
            ChannelVersion = channelVersion;
            AppIdentifier = appIdentifier;
            PushIdentifier = pushIdentifier;
        }
    }
}
