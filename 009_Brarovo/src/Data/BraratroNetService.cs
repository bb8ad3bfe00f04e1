using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "braratroNet" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class BraratroNetService : IBraratroNetService
	{
		private readonly RemoteMethodCaller updateOrCreateBraratroNetSettingsCaller;

		internal BraratroNetService()
		{
			updateOrCreateBraratroNetSettingsCaller = new RemoteMethodCaller("braratroNet", "updateOrCreateBraratroNetSettings");
			updateOrCreateBraratroNetSettingsCaller.AddArg("braratroNetSettings", typeof(object));
		}

		public IServiceMethodCall<object> UpdateOrCreateBraratroNetSettings(object braratroNetSettings)
		{
			return updateOrCreateBraratroNetSettingsCaller.CreateCall<object>(new object[] { braratroNetSettings });
		}
	}
}
