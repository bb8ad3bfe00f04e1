using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "deliveryTerminal" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class DeliveryTerminalService : IDeliveryTerminalService
	{
		private readonly RemoteMethodCaller getAllDeliveryTerminalsCaller;

		private readonly RemoteMethodCaller saveDeliveryTerminalCaller;

		private readonly RemoteMethodCaller setDeliveryTerminalDeletedCaller;

		private readonly RemoteMethodCaller setDeliveryTerminalRegisteredCaller;

		internal DeliveryTerminalService()
		{
			getAllDeliveryTerminalsCaller = new RemoteMethodCaller("deliveryTerminal", "getAllDeliveryTerminals");
			getAllDeliveryTerminalsCaller.AddArg("knownRevision", typeof(int));
			saveDeliveryTerminalCaller = new RemoteMethodCaller("deliveryTerminal", "saveDeliveryTerminal");
			saveDeliveryTerminalCaller.AddArg("deliveryTerminal", typeof(object));
			setDeliveryTerminalDeletedCaller = new RemoteMethodCaller("deliveryTerminal", "setDeliveryTerminalDeleted");
			setDeliveryTerminalDeletedCaller.AddArg("terminalId", typeof(Guid));
			setDeliveryTerminalDeletedCaller.AddArg("isDeleted", typeof(bool));
			setDeliveryTerminalRegisteredCaller = new RemoteMethodCaller("deliveryTerminal", "setDeliveryTerminalRegistered");
			setDeliveryTerminalRegisteredCaller.AddArg("terminalId", typeof(Guid));
			setDeliveryTerminalRegisteredCaller.AddArg("isRegistered", typeof(bool));
		}

		public IServiceMethodCall<ICollection<DeliveryTerminal>> GetAllDeliveryTerminals(int knownRevision)
		{
			return getAllDeliveryTerminalsCaller.CreateCall<ICollection<DeliveryTerminal>>(new object[] { knownRevision });
		}

		public IServiceMethodCall<object> SaveDeliveryTerminal(object deliveryTerminal)
		{
			return saveDeliveryTerminalCaller.CreateCall<object>(new object[] { deliveryTerminal });
		}

		public IServiceMethodCall<object> SetDeliveryTerminalDeleted(Guid terminalId, bool isDeleted)
		{
			return setDeliveryTerminalDeletedCaller.CreateCall<object>(new object[] { terminalId, isDeleted });
		}

		public IServiceMethodCall<object> SetDeliveryTerminalRegistered(Guid terminalId, bool isRegistered)
		{
			return setDeliveryTerminalRegisteredCaller.CreateCall<object>(new object[] { terminalId, isRegistered });
		}
	}
}
