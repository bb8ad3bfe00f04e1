using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "deliveryOrderGeocode" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class DeliveryOrderGeocodeService : IDeliveryOrderGeocodeService
	{
		private readonly RemoteMethodCaller findDeliveryZonesCaller;

		internal DeliveryOrderGeocodeService()
		{
			findDeliveryZonesCaller = new RemoteMethodCaller("deliveryOrderGeocode", "findDeliveryZones");
			findDeliveryZonesCaller.AddArg("deliveryAddress", typeof(string));
			findDeliveryZonesCaller.AddArg("arg1", typeof(object));
		}

		public IServiceMethodCall<DeliveryGeocodeResponse> FindDeliveryZones(string deliveryAddress, object arg1)
		{
			return findDeliveryZonesCaller.CreateCall<DeliveryGeocodeResponse>(new object[] { deliveryAddress, arg1 });
		}
	}
}
