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
	/// The server's "egais" service as the client calls it.
	/// </summary>
	public interface IEgaisService
	{
		IServiceMethodCall<object> ForceRefreshUtmData(object departmentId, object fsRarId);

		IServiceMethodCall<object> CheckUtmConnection(object fsRarId, object url, object terminalId, object terminalName);
	}
}
