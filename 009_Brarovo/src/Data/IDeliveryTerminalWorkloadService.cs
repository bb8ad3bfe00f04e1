using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "deliveryTerminalWorkload" service as the client calls it.
	/// </summary>
	public interface IDeliveryTerminalWorkloadService
	{
		IServiceMethodCall<DeliveryTerminalWorkload> GetDeliveryTerminalWorkload(DeliveryTerminal deliveryTerminal);
	}
}
