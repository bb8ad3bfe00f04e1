using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliveryTerminalWorkload")]
    public class DeliveryTerminalWorkload
    {
        private List<KitchenWorkload> kitchenWorkload = new List<KitchenWorkload>();

        private int couriersCount;

        public DeliveryTerminalWorkload()
        {
        }

        public int CouriersCount
        {
            get { return couriersCount; }
            set { couriersCount = value; }
        }

        public List<KitchenWorkload> KitchenWorkload
        {
            get { return kitchenWorkload; }
            set { kitchenWorkload = value; }
        }
    }
}
