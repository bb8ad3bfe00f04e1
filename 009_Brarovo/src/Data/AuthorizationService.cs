using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "authorization" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class AuthorizationService : IAuthorizationService
	{
		private readonly RemoteMethodCaller getCurrentFingerPrintsCaller;

		internal AuthorizationService()
		{
			getCurrentFingerPrintsCaller = new RemoteMethodCaller("authorization", "getCurrentFingerPrints");
		}

		public IServiceMethodCall<Brarovo.Framework.Common.Office.Config.ServerFingerPrintsInfo> GetCurrentFingerPrints()
		{
			return getCurrentFingerPrintsCaller.CreateCall<Brarovo.Framework.Common.Office.Config.ServerFingerPrintsInfo>(new object[0]);
		}
	}
}
