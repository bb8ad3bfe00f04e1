using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Settings of a Plastek terminal at a point of sale: whether it works standalone, and its terminal id.</summary>
    [DataClass("PlastekTerminalSettings")]
    public class PlastekTerminalSettings
    {
        public PlastekTerminalSettings()
        {
        }

        public PlastekTerminalSettings(bool standalone, string terminalId)
        {
            Standalone = standalone;
            TerminalId = terminalId;
        }

        public bool Standalone { get; set; }

        public string TerminalId { get; set; }
    }
}
