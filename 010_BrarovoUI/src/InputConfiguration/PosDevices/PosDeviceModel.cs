using System;
using System.Collections.Generic;
using Brarovo.UI.Properties;

namespace Brarovo.UI.InputConfiguration.PosDevices
{
    /// <summary>
    /// A POS reader as a row of the device setup.
    /// </summary>
    public class PosDeviceModel
    {
        /// <summary>
        /// The names of the reader kinds shown in the setup.
        /// </summary>
        public static readonly IDictionary<PosReaderDeviceType, string> ReaderDeviceTypeNames = new Dictionary<PosReaderDeviceType, string>
        {
            { PosReaderDeviceType.Barcode, CommonBackOfficeResources.ReaderDeviceTypeBarcode },
            { PosReaderDeviceType.MagnetCard, CommonBackOfficeResources.ReaderDeviceTypeMagnetCard }
        };

        public Guid Id { get; set; }

        public string Name { get; set; }

        public PosReaderDeviceType DeviceType { get; set; }

        public ApplicationReaderDevice ApplicationDevice { get; set; }
    }
}
