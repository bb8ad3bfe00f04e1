using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "egaisBalance" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class EgaisBalanceService : IEgaisBalanceService
	{
		private readonly RemoteMethodCaller sendBalanceRequestCaller;

		private readonly RemoteMethodCaller saveNewBalanceRequestCaller;

		internal EgaisBalanceService()
		{
			sendBalanceRequestCaller = new RemoteMethodCaller("egaisBalance", "sendBalanceRequest");
			sendBalanceRequestCaller.AddArg("guids", typeof(Guid[]));
			saveNewBalanceRequestCaller = new RemoteMethodCaller("egaisBalance", "saveNewBalanceRequest");
			saveNewBalanceRequestCaller.AddArg("egaisBalanceDocuments", typeof(EgaisBalanceDocument[]));
		}

		public IServiceMethodCall<object> SendBalanceRequest(Guid[] guids)
		{
			return sendBalanceRequestCaller.CreateCall<object>(new object[] { guids });
		}

		public IServiceMethodCall<List<DocumentValidationResult>> SaveNewBalanceRequest(EgaisBalanceDocument[] egaisBalanceDocuments)
		{
			return saveNewBalanceRequestCaller.CreateCall<List<DocumentValidationResult>>(new object[] { egaisBalanceDocuments });
		}
	}
}
