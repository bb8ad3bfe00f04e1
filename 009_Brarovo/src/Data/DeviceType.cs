using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeviceType")]
    public class DeviceType
    {
        public static readonly DeviceType CARD_PROCESSING = new DeviceType("CARD_PROCESSING");
        public static readonly DeviceType CASH_DRAWER_DEVICE = new DeviceType("CASH_DRAWER_DEVICE");
        public static readonly DeviceType CASH_REGISTER = new DeviceType("CASH_REGISTER");
        public static readonly DeviceType CUSTOMER_DISPLAY = new DeviceType("CUSTOMER_DISPLAY");
        public static readonly DeviceType POWER_DEVICE = new DeviceType("POWER_DEVICE");
        public static readonly DeviceType PRINTER_DEVICE = new DeviceType("PRINTER_DEVICE");
        public static readonly DeviceType SCALE_DEVICE = new DeviceType("SCALE_DEVICE");

        private readonly string name;

        private DeviceType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
