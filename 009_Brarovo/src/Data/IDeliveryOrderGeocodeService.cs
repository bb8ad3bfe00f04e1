using System;
using System.Collections.Generic;
<<<<<<< HEAD
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    public interface IDeliveryOrderGeocodeService
    {
        object FindDeliveryZones(object arg0, object arg1);
    }
=======
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "deliveryOrderGeocode" service as the client calls it.
	/// </summary>
	public interface IDeliveryOrderGeocodeService
	{
		IServiceMethodCall<DeliveryGeocodeResponse> FindDeliveryZones(string deliveryAddress, object arg1);
	}
>>>>>>> transport
}
