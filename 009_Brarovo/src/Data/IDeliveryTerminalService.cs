using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "deliveryTerminal" service as the client calls it.
	/// </summary>
	public interface IDeliveryTerminalService
	{
		IServiceMethodCall<ICollection<DeliveryTerminal>> GetAllDeliveryTerminals(int knownRevision);

		IServiceMethodCall<object> SaveDeliveryTerminal(ByValue<DeliveryTerminal> deliveryTerminal);

		IServiceMethodCall<object> SetDeliveryTerminalDeleted(Guid terminalId, bool isDeleted);

		IServiceMethodCall<object> SetDeliveryTerminalRegistered(Guid terminalId, bool isRegistered);
	}
}
