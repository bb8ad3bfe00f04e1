using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of an Epson TM-T88 cheque printer.</summary>
    [DataClass("EpsonT88Driver")]
    public class EpsonT88Driver : ChequePrinterDriver
    {
        public EpsonT88Driver()
        {
        }
    }
}
