using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "edelweissConfiguration" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class EdelweissConfigurationService : IEdelweissConfigurationService
	{
		private readonly RemoteMethodCaller updateMappingCaller;

		internal EdelweissConfigurationService()
		{
			updateMappingCaller = new RemoteMethodCaller("edelweissConfiguration", "updateMapping");
			updateMappingCaller.AddArg("edelweissMapping", typeof(object));
		}

		public IServiceMethodCall<object> UpdateMapping(object edelweissMapping)
		{
			return updateMappingCaller.CreateCall<object>(new object[] { edelweissMapping });
		}
	}
}
