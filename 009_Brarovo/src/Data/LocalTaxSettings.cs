using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The local taxes the corporation uses, in its five tax slots (an empty slot is null).
    /// </summary>
    [DataClass("LocalTaxSettings")]
    public class LocalTaxSettings
    {
        public LocalTax LocalTax1 { get; set; }

        public LocalTax LocalTax2 { get; set; }

        public LocalTax LocalTax3 { get; set; }

        public LocalTax LocalTax4 { get; set; }

        public LocalTax LocalTax5 { get; set; }
    }
}
