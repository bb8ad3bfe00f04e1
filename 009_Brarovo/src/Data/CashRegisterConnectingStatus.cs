using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Where an external cash register stands in pairing with its terminal.</summary>
    [DataClass("CashRegisterConnectingStatus")]
    public enum CashRegisterConnectingStatus
    {
        NotConnected,
        AwaitingConnection,
        Connected,
        AwaitingDisconnection
    }
}
