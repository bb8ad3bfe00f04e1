using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of a Pulsar card processing terminal.</summary>
    [DataClass("PulsarDriver")]
    public class PulsarDriver : PrinterDriver
    {
        public PulsarDriver()
        {
        }

        public string BankBillHeader { get; set; }
    }
}
