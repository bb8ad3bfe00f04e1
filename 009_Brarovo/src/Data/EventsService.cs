using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "events" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class EventsService : IEventsService
	{
		private readonly RemoteMethodCaller getOrderPaymentEventsCaller;

		private readonly RemoteMethodCaller getOrderPaymentTransactionsCaller;

		private readonly RemoteMethodCaller getItemSaleEventsBySessionsCaller;

		private readonly RemoteMethodCaller createExportedToStoreHouseEventCaller;

		private readonly RemoteMethodCaller createExportedTo1CEventCaller;

		private readonly RemoteMethodCaller getCloseEventBySessionIdCaller;

		private readonly RemoteMethodCaller getItemSaleEventsCaller;

		private readonly RemoteMethodCaller getSessionFullReportCaller;

		private readonly RemoteMethodCaller getCloseSessionEventsCaller;

		private readonly RemoteMethodCaller updateOrderPaymentTransactionsCaller;

		private readonly RemoteMethodCaller getOrderPaymentAndTransactionsAndPayInOutEventsCaller;

		private readonly RemoteMethodCaller getItemSaleEventsExtendedCaller;

		private readonly RemoteMethodCaller getItemSaleEventsBySessionsExtendedCaller;

		private readonly RemoteMethodCaller getBanquetDeliveryDishesReportInfoCaller;

		private readonly RemoteMethodCaller getOrderEventsCaller;

		private readonly RemoteMethodCaller getUserEventsListCaller;

		private readonly RemoteMethodCaller getUserEventGroupsCaller;

		private readonly RemoteMethodCaller getUserEventAttributesCaller;

		private readonly RemoteMethodCaller updateEventsJournalPresetsCaller;

		private readonly RemoteMethodCaller getEventsByRevisionCaller;

		private readonly RemoteMethodCaller fireGetConnectionCodeCaller;

		internal EventsService()
		{
			getOrderPaymentEventsCaller = new RemoteMethodCaller("events", "getOrderPaymentEvents");
			getOrderPaymentEventsCaller.AddArg("sessionBundle", typeof(List<Guid>));
			getOrderPaymentTransactionsCaller = new RemoteMethodCaller("events", "getOrderPaymentTransactions");
			getOrderPaymentTransactionsCaller.AddArg("sessionBundle", typeof(List<Guid>));
			getItemSaleEventsBySessionsCaller = new RemoteMethodCaller("events", "getItemSaleEventsBySessions");
			getItemSaleEventsBySessionsCaller.AddArg("sessionBundle", typeof(List<Guid>));
			createExportedToStoreHouseEventCaller = new RemoteMethodCaller("events", "createExportedToStoreHouseEvent");
			createExportedToStoreHouseEventCaller.AddArg("storeHouseExportPath", typeof(string));
			createExportedTo1CEventCaller = new RemoteMethodCaller("events", "createExportedTo1CEvent");
			createExportedTo1CEventCaller.AddArg("m_exportPath", typeof(string));
			getCloseEventBySessionIdCaller = new RemoteMethodCaller("events", "getCloseEventBySessionId");
			getCloseEventBySessionIdCaller.AddArg("valueOrFakeDefault", typeof(object));
			getItemSaleEventsCaller = new RemoteMethodCaller("events", "getItemSaleEvents");
			getItemSaleEventsCaller.AddArg("listOrderIds", typeof(List<Guid>));
			getSessionFullReportCaller = new RemoteMethodCaller("events", "getSessionFullReport");
			getSessionFullReportCaller.AddArg("valueOrFakeDefault", typeof(object));
			getCloseSessionEventsCaller = new RemoteMethodCaller("events", "getCloseSessionEvents");
			getCloseSessionEventsCaller.AddArg("dateFrom", typeof(DateTime));
			getCloseSessionEventsCaller.AddArg("dateTo", typeof(DateTime));
			getCloseSessionEventsCaller.AddArg("arg2", typeof(object));
			getCloseSessionEventsCaller.AddArg("departmentList", typeof(List<DepartmentEntity>));
			updateOrderPaymentTransactionsCaller = new RemoteMethodCaller("events", "updateOrderPaymentTransactions");
			updateOrderPaymentTransactionsCaller.AddArg("paymentTransactions", typeof(List<OrderPaymentTransaction>));
			getOrderPaymentAndTransactionsAndPayInOutEventsCaller = new RemoteMethodCaller("events", "getOrderPaymentAndTransactionsAndPayInOutEvents");
			getOrderPaymentAndTransactionsAndPayInOutEventsCaller.AddArg("sessionIds", typeof(List<Guid>));
			getItemSaleEventsExtendedCaller = new RemoteMethodCaller("events", "getItemSaleEventsExtended");
			getItemSaleEventsExtendedCaller.AddArg("listOrderIds", typeof(List<Guid>));
			getItemSaleEventsExtendedCaller.AddArg("flag", typeof(bool));
			getItemSaleEventsBySessionsExtendedCaller = new RemoteMethodCaller("events", "getItemSaleEventsBySessionsExtended");
			getItemSaleEventsBySessionsExtendedCaller.AddArg("listSessionIds", typeof(List<Guid>));
			getItemSaleEventsBySessionsExtendedCaller.AddArg("flag", typeof(bool));
			getBanquetDeliveryDishesReportInfoCaller = new RemoteMethodCaller("events", "getBanquetDeliveryDishesReportInfo");
			getBanquetDeliveryDishesReportInfoCaller.AddArg("list", typeof(List<Guid>));
			getOrderEventsCaller = new RemoteMethodCaller("events", "getOrderEvents");
			getOrderEventsCaller.AddArg("orderId", typeof(List<Guid>));
			getUserEventsListCaller = new RemoteMethodCaller("events", "getUserEventsList");
			getUserEventsListCaller.AddArg("dateFrom", typeof(DateTime));
			getUserEventsListCaller.AddArg("dateTo", typeof(DateTime));
			getUserEventsListCaller.AddArg("departments", typeof(HashSet<DepartmentEntity>));
			getUserEventsListCaller.AddArg("eventTypes", typeof(HashSet<string>));
			getUserEventsListCaller.AddArg("severity", typeof(UserEventSeverity));
			getUserEventsListCaller.AddArg("filters", typeof(Dictionary<string, object>));
			getUserEventGroupsCaller = new RemoteMethodCaller("events", "getUserEventGroups");
			getUserEventAttributesCaller = new RemoteMethodCaller("events", "getUserEventAttributes");
			updateEventsJournalPresetsCaller = new RemoteMethodCaller("events", "updateEventsJournalPresets");
			updateEventsJournalPresetsCaller.AddArg("presetsForService", typeof(object));
			getEventsByRevisionCaller = new RemoteMethodCaller("events", "getEventsByRevision");
			getEventsByRevisionCaller.AddArg("lastRevision", typeof(int));
			fireGetConnectionCodeCaller = new RemoteMethodCaller("events", "fireGetConnectionCode");
			fireGetConnectionCodeCaller.AddArg("terminal", typeof(Terminal));
		}

		public IServiceMethodCall<IEnumerable<OrderPaymentEvent>> GetOrderPaymentEvents(List<Guid> sessionBundle)
		{
			return getOrderPaymentEventsCaller.CreateCall<IEnumerable<OrderPaymentEvent>>(new object[] { sessionBundle });
		}

		public IServiceMethodCall<Dictionary<Guid, List<OrderPaymentTransaction>>> GetOrderPaymentTransactions(List<Guid> sessionBundle)
		{
			return getOrderPaymentTransactionsCaller.CreateCall<Dictionary<Guid, List<OrderPaymentTransaction>>>(new object[] { sessionBundle });
		}

		public IServiceMethodCall<List<ItemSaleEvent>> GetItemSaleEventsBySessions(List<Guid> sessionBundle)
		{
			return getItemSaleEventsBySessionsCaller.CreateCall<List<ItemSaleEvent>>(new object[] { sessionBundle });
		}

		public IServiceMethodCall<object> CreateExportedToStoreHouseEvent(string storeHouseExportPath)
		{
			return createExportedToStoreHouseEventCaller.CreateCall<object>(new object[] { storeHouseExportPath });
		}

		public IServiceMethodCall<object> CreateExportedTo1CEvent(string m_exportPath)
		{
			return createExportedTo1CEventCaller.CreateCall<object>(new object[] { m_exportPath });
		}

		public IServiceMethodCall<CloseSessionEvent> GetCloseEventBySessionId(object valueOrFakeDefault)
		{
			return getCloseEventBySessionIdCaller.CreateCall<CloseSessionEvent>(new object[] { valueOrFakeDefault });
		}

		public IServiceMethodCall<List<ItemSaleEvent>> GetItemSaleEvents(List<Guid> listOrderIds)
		{
			return getItemSaleEventsCaller.CreateCall<List<ItemSaleEvent>>(new object[] { listOrderIds });
		}

		public IServiceMethodCall<SessionFullReport> GetSessionFullReport(Guid sessionId)
		{
			return getSessionFullReportCaller.CreateCall<SessionFullReport>(new object[] { sessionId });
		}

		public IServiceMethodCall<List<CloseSessionEvent>> GetCloseSessionEvents(DateTime dateFrom, DateTime dateTo, object arg2, List<DepartmentEntity> departmentList)
		{
			return getCloseSessionEventsCaller.CreateCall<List<CloseSessionEvent>>(new object[] { dateFrom, dateTo, arg2, departmentList });
		}

		public IServiceMethodCall<object> UpdateOrderPaymentTransactions(List<OrderPaymentTransaction> paymentTransactions)
		{
			return updateOrderPaymentTransactionsCaller.CreateCall<object>(new object[] { paymentTransactions });
		}

		public IServiceMethodCall<OrderAndSessionDto> GetOrderPaymentAndTransactionsAndPayInOutEvents(List<Guid> sessionIds)
		{
			return getOrderPaymentAndTransactionsAndPayInOutEventsCaller.CreateCall<OrderAndSessionDto>(new object[] { sessionIds });
		}

		public IServiceMethodCall<List<ItemSaleEvent>> GetItemSaleEventsExtended(List<Guid> listOrderIds, bool flag)
		{
			return getItemSaleEventsExtendedCaller.CreateCall<List<ItemSaleEvent>>(new object[] { listOrderIds, flag });
		}

		public IServiceMethodCall<List<ItemSaleEvent>> GetItemSaleEventsBySessionsExtended(List<Guid> listSessionIds, bool flag)
		{
			return getItemSaleEventsBySessionsExtendedCaller.CreateCall<List<ItemSaleEvent>>(new object[] { listSessionIds, flag });
		}

		public IServiceMethodCall<BanquetDeliveryDishesReportInfo> GetBanquetDeliveryDishesReportInfo(List<Guid> list)
		{
			return getBanquetDeliveryDishesReportInfoCaller.CreateCall<BanquetDeliveryDishesReportInfo>(new object[] { list });
		}

		public IServiceMethodCall<OrderAndSessionDto> GetOrderEvents(List<Guid> orderId)
		{
			return getOrderEventsCaller.CreateCall<OrderAndSessionDto>(new object[] { orderId });
		}

		public IServiceMethodCall<List<UserEvent>> GetUserEventsList(DateTime dateFrom, DateTime dateTo, HashSet<DepartmentEntity> departments, HashSet<string> eventTypes, UserEventSeverity severity, Dictionary<string, object> filters)
		{
			return getUserEventsListCaller.CreateCall<List<UserEvent>>(new object[] { dateFrom, dateTo, departments, eventTypes, severity, filters });
		}

		public IServiceMethodCall<List<EventGroupMetadata>> GetUserEventGroups()
		{
			return getUserEventGroupsCaller.CreateCall<List<EventGroupMetadata>>(new object[0]);
		}

		public IServiceMethodCall<List<EventAttributeMetadata>> GetUserEventAttributes()
		{
			return getUserEventAttributesCaller.CreateCall<List<EventAttributeMetadata>>(new object[0]);
		}

		public IServiceMethodCall<object> UpdateEventsJournalPresets(object presetsForService)
		{
			return updateEventsJournalPresetsCaller.CreateCall<object>(new object[] { presetsForService });
		}

		public IServiceMethodCall<ICollection<UserEvent>> GetEventsByRevision(int lastRevision)
		{
			return getEventsByRevisionCaller.CreateCall<ICollection<UserEvent>>(new object[] { lastRevision });
		}

		public IServiceMethodCall<object> FireGetConnectionCode(Terminal terminal)
		{
			return fireGetConnectionCodeCaller.CreateCall<object>(new object[] { terminal });
		}
	}
}
