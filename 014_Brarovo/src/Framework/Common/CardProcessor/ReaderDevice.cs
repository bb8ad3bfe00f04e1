using System;

namespace Brarovo.Framework.Common.CardProcessor
{
    /// <summary>
    /// A reader device set up on this computer (kept in the reader devices' config file).
    /// </summary>
    public abstract class ReaderDevice
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public ReaderDeviceType Type { get; set; }

        /// <summary>
        /// The system's name of the device.
        /// </summary>
        public string DeviceName { get; set; }

        /// <summary>
        /// The system's id of the device.
        /// </summary>
        public string DeviceId { get; set; }
    }
}
