using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "egais" service as the client calls it.
	/// </summary>
	public interface IEgaisService
	{
		IServiceMethodCall<object> ForceRefreshUtmData(object departmentId, object fsRarId);

		IServiceMethodCall<object> CheckUtmConnection(string fsRarId, string url, Guid? terminalId, string terminalName);
	}
}
