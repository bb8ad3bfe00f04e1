using System.Collections.Generic;

namespace Brarovo.Framework.Common.CardProcessor
{
    /// <summary>
    /// The settings of the card readers and scanners on serial ports.
    /// </summary>
    public interface ICardReaderConfig
    {
        List<string> ComBarcodeScanerPort { get; set; }

        string KodosPortName { get; set; }

        string KodosPrefix { get; set; }

        string KodosSuffix { get; set; }

        string ComBraratroCardPort { get; set; }

        string ProximusPortName { get; set; }

        int? ProximusDataLength { get; set; }

        void Save();
    }
}
