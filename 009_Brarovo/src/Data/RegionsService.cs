using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "regions" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class RegionsService : IRegionsService
	{
		private readonly RemoteMethodCaller updateRegionsCaller;

		internal RegionsService()
		{
			updateRegionsCaller = new RemoteMethodCaller("regions", "updateRegions");
			updateRegionsCaller.AddArg("regionsToUpdate", typeof(object));
		}

		public IServiceMethodCall<bool> UpdateRegions(object regionsToUpdate)
		{
			return updateRegionsCaller.CreateCall<bool>(new object[] { regionsToUpdate });
		}
	}
}
