using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "egaisRepeal" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class EgaisRepealService : IEgaisRepealService
	{
		private readonly RemoteMethodCaller sendRequestRepealCaller;

		private readonly RemoteMethodCaller confirmRequestRepealCaller;

		private readonly RemoteMethodCaller rejectRequestRepealCaller;

		internal EgaisRepealService()
		{
			sendRequestRepealCaller = new RemoteMethodCaller("egaisRepeal", "sendRequestRepeal");
			sendRequestRepealCaller.AddArg("documentId", typeof(Guid));
			confirmRequestRepealCaller = new RemoteMethodCaller("egaisRepeal", "confirmRequestRepeal");
			confirmRequestRepealCaller.AddArg("repealId", typeof(Guid));
			rejectRequestRepealCaller = new RemoteMethodCaller("egaisRepeal", "rejectRequestRepeal");
			rejectRequestRepealCaller.AddArg("repealId", typeof(Guid));
		}

		public IServiceMethodCall<EgaisRequestRepeal> SendRequestRepeal(Guid documentId)
		{
			return sendRequestRepealCaller.CreateCall<EgaisRequestRepeal>(new object[] { documentId });
		}

		public IServiceMethodCall<EgaisRequestRepeal> ConfirmRequestRepeal(Guid repealId)
		{
			return confirmRequestRepealCaller.CreateCall<EgaisRequestRepeal>(new object[] { repealId });
		}

		public IServiceMethodCall<EgaisRequestRepeal> RejectRequestRepeal(Guid repealId)
		{
			return rejectRequestRepealCaller.CreateCall<EgaisRequestRepeal>(new object[] { repealId });
		}
	}
}
