using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "egaisRepeal" service as the client calls it.
	/// </summary>
	public interface IEgaisRepealService
	{
		IServiceMethodCall<object> SendRequestRepeal(Guid documentId);

		IServiceMethodCall<object> ConfirmRequestRepeal(Guid repealId);

		IServiceMethodCall<object> RejectRequestRepeal(Guid repealId);
	}
}
