using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "egaisUnseal" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class EgaisUnsealService : IEgaisUnsealService
	{
		private readonly RemoteMethodCaller getEgaisMarkStateUpdateCaller;

		private readonly RemoteMethodCaller getUnsealEventsCaller;

		private readonly RemoteMethodCaller deleteUnsealEventsCaller;

		private readonly RemoteMethodCaller renewUnsealEventsCaller;

		private readonly RemoteMethodCaller unDeleteUnsealEventsCaller;

		internal EgaisUnsealService()
		{
			getEgaisMarkStateUpdateCaller = new RemoteMethodCaller("egaisUnseal", "getEgaisMarkStateUpdate");
			getEgaisMarkStateUpdateCaller.AddArg("number", typeof(int));
			getEgaisMarkStateUpdateCaller.AddArg("strings", typeof(string[]));
			getUnsealEventsCaller = new RemoteMethodCaller("egaisUnseal", "getUnsealEvents");
			getUnsealEventsCaller.AddArg("strings", typeof(List<string>));
			getUnsealEventsCaller.AddArg("dateFrom", typeof(DateTime));
			getUnsealEventsCaller.AddArg("dateTo", typeof(DateTime));
			deleteUnsealEventsCaller = new RemoteMethodCaller("egaisUnseal", "deleteUnsealEvents");
			deleteUnsealEventsCaller.AddArg("guids", typeof(List<Guid>));
			renewUnsealEventsCaller = new RemoteMethodCaller("egaisUnseal", "renewUnsealEvents");
			renewUnsealEventsCaller.AddArg("guids", typeof(List<Guid>));
			unDeleteUnsealEventsCaller = new RemoteMethodCaller("egaisUnseal", "unDeleteUnsealEvents");
			unDeleteUnsealEventsCaller.AddArg("guids", typeof(List<Guid>));
		}

		public IServiceMethodCall<EgaisMarkStateUpdate> GetEgaisMarkStateUpdate(int number, string[] strings)
		{
			return getEgaisMarkStateUpdateCaller.CreateCall<EgaisMarkStateUpdate>(new object[] { number, strings });
		}

		public IServiceMethodCall<List<EgaisUnsealEvent>> GetUnsealEvents(List<string> strings, DateTime dateFrom, DateTime dateTo)
		{
			return getUnsealEventsCaller.CreateCall<List<EgaisUnsealEvent>>(new object[] { strings, dateFrom, dateTo });
		}

		public IServiceMethodCall<int> DeleteUnsealEvents(List<Guid> guids)
		{
			return deleteUnsealEventsCaller.CreateCall<int>(new object[] { guids });
		}

		public IServiceMethodCall<int> RenewUnsealEvents(List<Guid> guids)
		{
			return renewUnsealEventsCaller.CreateCall<int>(new object[] { guids });
		}

		public IServiceMethodCall<int> UnDeleteUnsealEvents(List<Guid> guids)
		{
			return unDeleteUnsealEventsCaller.CreateCall<int>(new object[] { guids });
		}
	}
}
