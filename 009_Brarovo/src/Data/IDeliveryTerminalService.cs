using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "deliveryTerminal" service as the client calls it.
	/// </summary>
	public interface IDeliveryTerminalService
	{
		IServiceMethodCall<ICollection<DeliveryTerminal>> GetAllDeliveryTerminals(int knownRevision);

		IServiceMethodCall<object> SaveDeliveryTerminal(object deliveryTerminal);

		IServiceMethodCall<object> SetDeliveryTerminalDeleted(Guid terminalId, bool isDeleted);

		IServiceMethodCall<object> SetDeliveryTerminalRegistered(Guid terminalId, bool isRegistered);
	}
}
