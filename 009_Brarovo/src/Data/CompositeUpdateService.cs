using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "compositeUpdate" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class CompositeUpdateService : ICompositeUpdateService
	{
		private readonly RemoteMethodCaller getBackOfficeNomenclatureUpdateForcedCaller;

		private readonly RemoteMethodCaller getBackOfficeNomenclatureUpdateCachedCaller;

		internal CompositeUpdateService()
		{
			getBackOfficeNomenclatureUpdateForcedCaller = new RemoteMethodCaller("compositeUpdate", "getBackOfficeNomenclatureUpdateForced");
			getBackOfficeNomenclatureUpdateForcedCaller.AddArg("knownRevision", typeof(int));
			getBackOfficeNomenclatureUpdateForcedCaller.AddArg("department", typeof(DepartmentEntity));
			getBackOfficeNomenclatureUpdateCachedCaller = new RemoteMethodCaller("compositeUpdate", "getBackOfficeNomenclatureUpdateCached");
			getBackOfficeNomenclatureUpdateCachedCaller.AddArg("knownRevision", typeof(int));
			getBackOfficeNomenclatureUpdateCachedCaller.AddArg("department", typeof(DepartmentEntity));
		}

		public IServiceMethodCall<BackOfficeNomenclatureUpdate> GetBackOfficeNomenclatureUpdateForced(int knownRevision, DepartmentEntity department)
		{
			return getBackOfficeNomenclatureUpdateForcedCaller.CreateCall<BackOfficeNomenclatureUpdate>(new object[] { knownRevision, department });
		}

		public IServiceMethodCall<BackOfficeNomenclatureUpdate> GetBackOfficeNomenclatureUpdateCached(int knownRevision, DepartmentEntity department)
		{
			return getBackOfficeNomenclatureUpdateCachedCaller.CreateCall<BackOfficeNomenclatureUpdate>(new object[] { knownRevision, department });
		}
	}
}
