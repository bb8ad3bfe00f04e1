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
		IServiceMethodCall<BackOfficeNomenclatureUpdate> GetBackOfficeNomenclatureUpdateForced(int knownRevision, DepartmentEntity department);

		IServiceMethodCall<BackOfficeNomenclatureUpdate> GetBackOfficeNomenclatureUpdateCached(int knownRevision, DepartmentEntity department);
	}
}
