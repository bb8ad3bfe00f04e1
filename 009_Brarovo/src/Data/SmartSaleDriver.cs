using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of a SmartSale card terminal bound to one point of sale.</summary>
    [DataClass("SmartSaleDriver")]
    public class SmartSaleDriver : PrinterDriver
    {
        private SmartSaleSettings settings = new SmartSaleSettings();

        private PulsarTerminalSettings terminalSettings = new PulsarTerminalSettings();

        public SmartSaleDriver()
        {
        }

        public SmartSaleSettings Settings
        {
            get { return settings; }
            set { settings = value; }
        }

        public PulsarTerminalSettings TerminalSettings
        {
            get { return terminalSettings; }
            set { terminalSettings = value; }
        }

        public PointOfSale PointOfSale { get; set; }
    }
}
