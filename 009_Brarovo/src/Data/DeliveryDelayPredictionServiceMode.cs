using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliveryDelayPredictionServiceMode")]
    public class DeliveryDelayPredictionServiceMode
    {
        private DeliveryDelayPredictionServiceMode value;

        public static readonly DeliveryDelayPredictionServiceMode Disabled = new DeliveryDelayPredictionServiceMode();

        public DeliveryDelayPredictionServiceMode()
        {
        }

        public DeliveryDelayPredictionServiceMode Value
        {
            get { return value; }
            set { value = value; }
        }
    }
}
