using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "deliveryTerminalWorkload" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class DeliveryTerminalWorkloadService : IDeliveryTerminalWorkloadService
	{
		private readonly RemoteMethodCaller getDeliveryTerminalWorkloadCaller;

		internal DeliveryTerminalWorkloadService()
		{
			getDeliveryTerminalWorkloadCaller = new RemoteMethodCaller("deliveryTerminalWorkload", "getDeliveryTerminalWorkload");
			getDeliveryTerminalWorkloadCaller.AddArg("arg0", typeof(object));
		}

		public IServiceMethodCall<DeliveryTerminalWorkload> GetDeliveryTerminalWorkload(object arg0)
		{
			return getDeliveryTerminalWorkloadCaller.CreateCall<DeliveryTerminalWorkload>(new object[] { arg0 });
		}
	}
}
