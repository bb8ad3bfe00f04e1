using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "egaisUnseal" service as the client calls it.
	/// </summary>
	public interface IEgaisUnsealService
	{
		IServiceMethodCall<EgaisMarkStateUpdate> GetEgaisMarkStateUpdate(int number, string[] strings);

		IServiceMethodCall<List<EgaisUnsealEvent>> GetUnsealEvents(List<string> strings, DateTime dateFrom, DateTime dateTo);

		IServiceMethodCall<int> DeleteUnsealEvents(List<Guid> guids);

		IServiceMethodCall<int> RenewUnsealEvents(List<Guid> guids);

		IServiceMethodCall<int> UnDeleteUnsealEvents(List<Guid> guids);
	}
}
