using System.Collections.Generic;

namespace Brarovo.Framework.Common.Print.VirtualTape.Drivers.RawCommands
{
    /// <summary>
    /// The raw commands a printer driver supports, by purpose: text, barcode, QR code and logo
    /// printing, the bell and the cash drawer pulse. A list is null when the driver offers none.
    /// </summary>
    public class PrinterRawCommandOptions
    {
        public IEnumerable<PrinterRawCommandOption> Text { get; set; }

        public IEnumerable<PrinterRawCommandOption> Barcode { get; set; }

        public IEnumerable<PrinterRawCommandOption> QrCode { get; set; }

        public IEnumerable<PrinterRawCommandOption> Logo { get; set; }

        public IEnumerable<PrinterRawCommandOption> Bell { get; set; }

        public IEnumerable<PrinterRawCommandOption> Pulse { get; set; }
    }
}
