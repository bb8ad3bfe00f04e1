using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "deliveryExternalAssignation" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class DeliveryExternalAssignationService : IDeliveryExternalAssignationService
	{
		private readonly RemoteMethodCaller isEnabledCaller;

		private readonly RemoteMethodCaller assignDeliveryToTerminalCaller;

		internal DeliveryExternalAssignationService()
		{
			isEnabledCaller = new RemoteMethodCaller("deliveryExternalAssignation", "isEnabled");
			assignDeliveryToTerminalCaller = new RemoteMethodCaller("deliveryExternalAssignation", "assignDeliveryToTerminal");
			assignDeliveryToTerminalCaller.AddArg("assignationRequest", typeof(AssignationRequest));
		}

		public IServiceMethodCall<bool> IsEnabled()
		{
			return isEnabledCaller.CreateCall<bool>(new object[0]);
		}

		public IServiceMethodCall<AssignationResponse> AssignDeliveryToTerminal(AssignationRequest assignationRequest)
		{
			return assignDeliveryToTerminalCaller.CreateCall<AssignationResponse>(new object[] { assignationRequest });
		}
	}
}
