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
        public int? CashNumber { get; set; }

        /// <summary>
        /// Whether the register printed full cheques.
        /// </summary>
        public bool FullCheque { get; set; }
    }
}
