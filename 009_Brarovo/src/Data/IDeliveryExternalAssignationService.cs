using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "deliveryExternalAssignation" service as the client calls it.
	/// </summary>
	public interface IDeliveryExternalAssignationService
	{
		IServiceMethodCall<bool> IsEnabled();

		IServiceMethodCall<AssignationResponse> AssignDeliveryToTerminal(AssignationRequest assignationRequest);
	}
}
