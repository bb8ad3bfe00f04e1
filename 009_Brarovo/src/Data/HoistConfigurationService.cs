using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "hoistConfiguration" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class HoistConfigurationService : IHoistConfigurationService
	{
		private readonly RemoteMethodCaller updateMappingCaller;

		internal HoistConfigurationService()
		{
			updateMappingCaller = new RemoteMethodCaller("hoistConfiguration", "updateMapping");
			updateMappingCaller.AddArg("hoistMapping", typeof(object));
		}

		public IServiceMethodCall<object> UpdateMapping(object hoistMapping)
		{
			return updateMappingCaller.CreateCall<object>(new object[] { hoistMapping });
		}
	}
}
