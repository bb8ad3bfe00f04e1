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
			getDeliveryTerminalWorkloadCaller.AddArg("deliveryTerminal", typeof(DeliveryTerminal));
		}

		public IServiceMethodCall<DeliveryTerminalWorkload> GetDeliveryTerminalWorkload(DeliveryTerminal deliveryTerminal)
		{
			return getDeliveryTerminalWorkloadCaller.CreateCall<DeliveryTerminalWorkload>(new object[] { deliveryTerminal });
		}
	}
}
