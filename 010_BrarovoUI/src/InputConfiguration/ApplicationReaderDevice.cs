/*
 * Holds a reader device's identifier and display name, with a null name stored as empty and
 * ToString returning the name.
 */
namespace Brarovo.UI.InputConfiguration {
    public class ApplicationReaderDevice {
        public ApplicationReaderDevice(string deviceId, string deviceName) {
            DeviceId = deviceId;
            DeviceName = deviceName ?? string.Empty;
        }

        public string DeviceName { get; private set; }

        public string DeviceId { get; private set; }

        public override string ToString() {
            return DeviceName;
        }
    }
}
