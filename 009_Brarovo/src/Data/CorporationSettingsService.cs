using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "corporationSettings" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class CorporationSettingsService : ICorporationSettingsService
	{
		private readonly RemoteMethodCaller saveCorporationSettingsCaller;

		internal CorporationSettingsService()
		{
			saveCorporationSettingsCaller = new RemoteMethodCaller("corporationSettings", "saveCorporationSettings");
			saveCorporationSettingsCaller.AddArg("requestDto", typeof(object));
		}

		public IServiceMethodCall<object> SaveCorporationSettings(object requestDto)
		{
			return saveCorporationSettingsCaller.CreateCall<object>(new object[] { requestDto });
		}
	}
}
