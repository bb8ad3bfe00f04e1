using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ServiceFeeStrategy")]
    public class ServiceFeeStrategy
    {
        public static readonly ServiceFeeStrategy ROUNDING_DOWN = new ServiceFeeStrategy();
        public static readonly ServiceFeeStrategy ROUNDING_PRICE_PER_UNIT = new ServiceFeeStrategy();
        public static readonly ServiceFeeStrategy SERVICE_CHARGE = new ServiceFeeStrategy();
        public static readonly ServiceFeeStrategy VALUES = new ServiceFeeStrategy();

        public ServiceFeeStrategy()
        {
        }

        public bool In(object arg0, object arg1)
        {
            return default(bool);
        }
    }
}
