using System;
using Brarovo.Framework.Data;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "midaRexSettings" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class MidaRexSettingsService : IMidaRexSettingsService
	{
		private readonly RemoteMethodCaller updateOrCreateMidaRexSettingsCaller;

		internal MidaRexSettingsService()
		{
			updateOrCreateMidaRexSettingsCaller = new RemoteMethodCaller("midaRexSettings", "updateOrCreateMidaRexSettings");
			updateOrCreateMidaRexSettingsCaller.AddArg("midaRexSettings", typeof(ByValue<MidaRexSettings>));
		}

		public IServiceMethodCall<object> UpdateOrCreateMidaRexSettings(ByValue<MidaRexSettings> midaRexSettings)
		{
			return updateOrCreateMidaRexSettingsCaller.CreateCall<object>(new object[] { midaRexSettings });
		}
	}
}
