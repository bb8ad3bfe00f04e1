using System;
using Brarovo.Framework.Common.DataTerminal;

namespace Brarovo.Common.DataTerminalDrivers
{
    /// <summary>
    /// The data collection terminal driver the client configures (kept in the terminals' config
    /// file); its name comes from the resources.
    /// </summary>
    [Serializable]
    public class CleverenceDataTerminalDriver : DataTerminalDriverBase
    {
    }
}
