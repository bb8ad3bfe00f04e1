using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "sessions" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class SessionsService : ISessionsService
	{
		private readonly RemoteMethodCaller getSessionsByOperDayCaller;

		private readonly RemoteMethodCaller isClosedEventCaller;

		private readonly RemoteMethodCaller getClosedSessionDocumentCaller;

		private readonly RemoteMethodCaller getSessionTransactionsCaller;

		private readonly RemoteMethodCaller canAcceptSessionCaller;

		private readonly RemoteMethodCaller saveClosedSessionDocumentCaller;

		private readonly RemoteMethodCaller isSessionOpenCaller;

		internal SessionsService()
		{
			getSessionsByOperDayCaller = new RemoteMethodCaller("sessions", "getSessionsByOperDay");
			getSessionsByOperDayCaller.AddArg("dateFrom", typeof(DateTime));
			getSessionsByOperDayCaller.AddArg("dateTo", typeof(DateTime));
			isClosedEventCaller = new RemoteMethodCaller("sessions", "isClosedEvent");
			isClosedEventCaller.AddArg("valueOrFakeDefault", typeof(object));
			getClosedSessionDocumentCaller = new RemoteMethodCaller("sessions", "getClosedSessionDocument");
			getClosedSessionDocumentCaller.AddArg("session", typeof(CafeSessionProperties));
			getSessionTransactionsCaller = new RemoteMethodCaller("sessions", "getSessionTransactions");
			getSessionTransactionsCaller.AddArg("valueOrFakeDefault", typeof(object));
			canAcceptSessionCaller = new RemoteMethodCaller("sessions", "canAcceptSession");
			canAcceptSessionCaller.AddArg("valueOrFakeDefault", typeof(object));
			saveClosedSessionDocumentCaller = new RemoteMethodCaller("sessions", "saveClosedSessionDocument");
			saveClosedSessionDocumentCaller.AddArg("document", typeof(ClosedSessionDocument));
			saveClosedSessionDocumentCaller.AddArg("flag", typeof(bool));
			isSessionOpenCaller = new RemoteMethodCaller("sessions", "isSessionOpen");
			isSessionOpenCaller.AddArg("now", typeof(DateTime));
		}

		public IServiceMethodCall<List<CafeSessionInfo>> GetSessionsByOperDay(DateTime dateFrom, DateTime dateTo)
		{
			return getSessionsByOperDayCaller.CreateCall<List<CafeSessionInfo>>(new object[] { dateFrom, dateTo });
		}

		public IServiceMethodCall<bool> IsClosedEvent(object valueOrFakeDefault)
		{
			return isClosedEventCaller.CreateCall<bool>(new object[] { valueOrFakeDefault });
		}

		public IServiceMethodCall<ClosedSessionDocument> GetClosedSessionDocument(CafeSessionProperties session)
		{
			return getClosedSessionDocumentCaller.CreateCall<ClosedSessionDocument>(new object[] { session });
		}

		public IServiceMethodCall<ICollection<ClosedSessionTransactionInfo>> GetSessionTransactions(object valueOrFakeDefault)
		{
			return getSessionTransactionsCaller.CreateCall<ICollection<ClosedSessionTransactionInfo>>(new object[] { valueOrFakeDefault });
		}

		public IServiceMethodCall<bool> CanAcceptSession(object valueOrFakeDefault)
		{
			return canAcceptSessionCaller.CreateCall<bool>(new object[] { valueOrFakeDefault });
		}

		public IServiceMethodCall<ClosedSessionStatus> SaveClosedSessionDocument(ClosedSessionDocument document, bool flag)
		{
			return saveClosedSessionDocumentCaller.CreateCall<ClosedSessionStatus>(new object[] { document, flag });
		}

		public IServiceMethodCall<bool> IsSessionOpen(DateTime now)
		{
			return isSessionOpenCaller.CreateCall<bool>(new object[] { now });
		}
	}
}
