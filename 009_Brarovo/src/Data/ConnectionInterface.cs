using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// How the agent reaches a fiscal register: a serial port or the network.
    /// </summary>
    [DataClass("ConnectionInterface")]
    public enum ConnectionInterface
    {
        COM,
        ETHERNET
    }
}
