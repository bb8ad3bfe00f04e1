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
			createPreparedRegisterDocumentCaller.AddArg("group", typeof(Department));
			createPreparedRegisterDocumentCaller.AddArg("productAmounts", typeof(Dictionary<Product, decimal>));
		}

		public IServiceMethodCall<PreparedRegisterDocument> CreatePreparedRegisterDocument(DateTime today, Department group, Dictionary<Product, decimal> productAmounts)
		{
			return createPreparedRegisterDocumentCaller.CreateCall<PreparedRegisterDocument>(new object[] { today, group, productAmounts });
		}
	}
}
