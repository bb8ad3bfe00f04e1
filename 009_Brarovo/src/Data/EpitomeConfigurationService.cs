using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "epitomeConfiguration" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class EpitomeConfigurationService : IEpitomeConfigurationService
	{
		private readonly RemoteMethodCaller updateMappingCaller;

		internal EpitomeConfigurationService()
		{
			updateMappingCaller = new RemoteMethodCaller("epitomeConfiguration", "updateMapping");
			updateMappingCaller.AddArg("epitomeMapping", typeof(object));
		}

		public IServiceMethodCall<object> UpdateMapping(object epitomeMapping)
		{
			return updateMappingCaller.CreateCall<object>(new object[] { epitomeMapping });
		}
	}
}
