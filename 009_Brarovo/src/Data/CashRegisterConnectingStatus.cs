using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CashRegisterConnectingStatus")]
    public class CashRegisterConnectingStatus
    {
        private object notConnected;

        private object connected;

        private object awaitingDisconnection;

        private object awaitingConnection;

        public CashRegisterConnectingStatus()
        {
        }

        public object AwaitingConnection
        {
            get { return awaitingConnection; }
            set { awaitingConnection = value; }
        }

        public object AwaitingDisconnection
        {
            get { return awaitingDisconnection; }
            set { awaitingDisconnection = value; }
        }

        public object Connected
        {
            get { return connected; }
            set { connected = value; }
        }

        public object NotConnected
        {
            get { return notConnected; }
            set { notConnected = value; }
        }
    }
}
