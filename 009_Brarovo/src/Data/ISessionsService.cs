using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "sessions" service as the client calls it.
	/// </summary>
	public interface ISessionsService
	{
		IServiceMethodCall<List<CafeSessionInfo>> GetSessionsByOperDay(DateTime dateFrom, DateTime dateTo);

		IServiceMethodCall<bool> IsClosedEvent(object valueOrFakeDefault);

		IServiceMethodCall<ClosedSessionDocument> GetClosedSessionDocument(CafeSessionProperties session);

		IServiceMethodCall<ICollection<ClosedSessionTransactionInfo>> GetSessionTransactions(object valueOrFakeDefault);

		IServiceMethodCall<bool> CanAcceptSession(object valueOrFakeDefault);

		IServiceMethodCall<ClosedSessionStatus> SaveClosedSessionDocument(ClosedSessionDocument document, bool flag);

		IServiceMethodCall<bool> IsSessionOpen(DateTime now);
	}
}
