using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "preparedRegister" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class PreparedRegisterService : IPreparedRegisterService
	{
		private readonly RemoteMethodCaller createPreparedRegisterDocumentCaller;

		internal PreparedRegisterService()
		{
			createPreparedRegisterDocumentCaller = new RemoteMethodCaller("preparedRegister", "createPreparedRegisterDocument");
			createPreparedRegisterDocumentCaller.AddArg("today", typeof(DateTime));
			createPreparedRegisterDocumentCaller.AddArg("group", typeof(object));
			createPreparedRegisterDocumentCaller.AddArg("productAmounts", typeof(object));
		}

		public IServiceMethodCall<PreparedRegisterDocument> CreatePreparedRegisterDocument(DateTime today, object group, object productAmounts)
		{
			return createPreparedRegisterDocumentCaller.CreateCall<PreparedRegisterDocument>(new object[] { today, group, productAmounts });
		}
	}
}
