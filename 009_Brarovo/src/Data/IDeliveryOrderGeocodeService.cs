using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    public interface IDeliveryOrderGeocodeService
    {
        object FindDeliveryZones(object arg0, object arg1);
    }
}
