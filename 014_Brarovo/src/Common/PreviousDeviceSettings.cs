using System;

namespace Brarovo.Common
{
    /// <summary>
    /// The settings of a cash register before its model is changed, carried into the settings
    /// page of the new model.
    /// </summary>
    public class PreviousDeviceSettings
    {
        public PreviousDeviceSettings(Guid deviceId)
        {
            DeviceId = deviceId;
        }

        public Guid DeviceId { get; private set; }

        /// <summary>
        /// The register's number.
        /// </summary>
        public int CashNumber { get; set; }

        /// <summary>
        /// Whether the register printed full cheques.
        /// </summary>
        public bool FullCheque { get; set; }

        /// <summary>
        /// The COM port number of the register.
        /// </summary>
        public int PortNumber { get; set; }

        /// <summary>
        /// The COM port speed of the register.
        /// </summary>
        public int BaudRate { get; set; }

        /// <summary>
        /// The network address of a register connected over TCP.
        /// </summary>
        public string HostAddress { get; set; }

        /// <summary>
        /// The network port of a register connected over TCP.
        /// </summary>
        public int HostPort { get; set; }
    }
}
