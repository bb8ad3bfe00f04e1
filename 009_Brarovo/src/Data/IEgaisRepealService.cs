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
		IServiceMethodCall<EgaisRequestRepeal> SendRequestRepeal(Guid documentId);

		IServiceMethodCall<EgaisRequestRepeal> ConfirmRequestRepeal(Guid repealId);

		IServiceMethodCall<EgaisRequestRepeal> RejectRequestRepeal(Guid repealId);
	}
}
