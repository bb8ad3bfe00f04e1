using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("LogisticsSettingsItem")]
    public class LogisticsSettingsItem
    {
        private bool isEnabled;

        private Terminal deliveryTerminal;

        private string address;

        public LogisticsSettingsItem()
        {
        }

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        public Terminal DeliveryTerminal
        {
            get { return deliveryTerminal; }
            set { deliveryTerminal = value; }
        }

        public bool IsEnabled
        {
            get { return isEnabled; }
            set { isEnabled = value; }
        }
    }
}
