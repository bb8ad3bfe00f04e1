using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Settings of a SmartSale card terminal: operation and status-check timeouts in seconds and the currency code.</summary>
    [DataClass("SmartSaleSettings")]
    public class SmartSaleSettings
    {
        public int OperationTimeout { get; set; }

        public int VerifyTimeout { get; set; }

        public string CurrencyCode { get; set; }
    }
}
