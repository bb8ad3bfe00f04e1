using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "information" service as the client calls it.
	/// </summary>
	public interface IInformationService
	{
		IServiceMethodCall<long> GetServerUnixTimeInMillis();

		IServiceMethodCall<long> GetAgentDelta(Guid? id);
	}
}
