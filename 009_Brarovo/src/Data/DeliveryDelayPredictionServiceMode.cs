using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliveryDelayPredictionServiceMode")]
    public class DeliveryDelayPredictionServiceMode
    {
        private DeliveryDelayPredictionServiceMode value;

        private object disabled;

        public DeliveryDelayPredictionServiceMode()
        {
        }

        public object Disabled
        {
            get { return disabled; }
            set { disabled = value; }
        }

        public DeliveryDelayPredictionServiceMode Value
        {
            get { return this.value; }
            set { this.value = value; }
        }
    }
}
