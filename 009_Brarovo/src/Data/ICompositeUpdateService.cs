using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "compositeUpdate" service as the client calls it.
	/// </summary>
	public interface ICompositeUpdateService
	{
		IServiceMethodCall<object> GetBackOfficeNomenclatureUpdateForced(int knownRevision, object department);

		IServiceMethodCall<object> GetBackOfficeNomenclatureUpdateCached(int knownRevision, object department);
	}
}
