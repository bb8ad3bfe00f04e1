using System;
using Brarovo.Framework.Data;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "midaRexSettings" service as the client calls it.
	/// </summary>
	public interface IMidaRexSettingsService
	{
		IServiceMethodCall<object> UpdateOrCreateMidaRexSettings(ByValue<MidaRexSettings> midaRexSettings);
	}
}
