using System;

namespace Brarovo.UI.InputConfiguration.KeyboardDevices
{
    /// <summary>
    /// A keyboard-wedge reader as a row of the device setup.
    /// </summary>
    public class KeyboardDeviceModel
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public KeyboardReaderDeviceType DeviceType { get; set; }

        public ApplicationReaderDevice ApplicationDevice { get; set; }

        public ReaderDeviceSetupMethod SetupMethod { get; set; }

        public string Regex { get; set; }

        public string Mask { get; set; }

        public string Prefix { get; set; }

        public string Suffix { get; set; }

        /// <summary>
        /// The longest pause between two characters of one reading, in milliseconds.
        /// </summary>
        public int Latency { get; set; }
    }
}
