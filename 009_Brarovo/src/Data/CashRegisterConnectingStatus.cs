using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CashRegisterConnectingStatus")]
    public class CashRegisterConnectingStatus
    {
        public static readonly CashRegisterConnectingStatus AwaitingConnection = new CashRegisterConnectingStatus();
        public static readonly CashRegisterConnectingStatus AwaitingDisconnection = new CashRegisterConnectingStatus();
        public static readonly CashRegisterConnectingStatus Connected = new CashRegisterConnectingStatus();
        public static readonly CashRegisterConnectingStatus NotConnected = new CashRegisterConnectingStatus();

        public CashRegisterConnectingStatus()
        {
        }
    }
}
