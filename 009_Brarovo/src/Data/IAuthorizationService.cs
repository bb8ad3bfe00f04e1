using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "authorization" service as the client calls it.
	/// </summary>
	public interface IAuthorizationService
	{
		IServiceMethodCall<Brarovo.Framework.Common.Office.Config.ServerFingerPrintsInfo> GetCurrentFingerPrints();
	}
}
