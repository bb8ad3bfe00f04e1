using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "events" service as the client calls it.
	/// </summary>
	public interface IEventsService
	{
		IServiceMethodCall<IEnumerable<OrderPaymentEvent>> GetOrderPaymentEvents(List<Guid> sessionBundle);

		IServiceMethodCall<Dictionary<Guid, List<OrderPaymentTransaction>>> GetOrderPaymentTransactions(List<Guid> sessionBundle);

		IServiceMethodCall<List<ItemSaleEvent>> GetItemSaleEventsBySessions(List<Guid> sessionBundle);

		IServiceMethodCall<object> CreateExportedToStoreHouseEvent(string storeHouseExportPath);

		IServiceMethodCall<object> CreateExportedTo1CEvent(string m_exportPath);

		IServiceMethodCall<CloseSessionEvent> GetCloseEventBySessionId(object valueOrFakeDefault);

		IServiceMethodCall<List<ItemSaleEvent>> GetItemSaleEvents(List<Guid> listOrderIds);

		IServiceMethodCall<SessionFullReport> GetSessionFullReport(Guid sessionId);

		IServiceMethodCall<List<CloseSessionEvent>> GetCloseSessionEvents(DateTime dateFrom, DateTime dateTo, object arg2, List<DepartmentEntity> departmentList);

		IServiceMethodCall<object> UpdateOrderPaymentTransactions(List<OrderPaymentTransaction> paymentTransactions);

		IServiceMethodCall<OrderAndSessionDto> GetOrderPaymentAndTransactionsAndPayInOutEvents(List<Guid> sessionIds);

		IServiceMethodCall<List<ItemSaleEvent>> GetItemSaleEventsExtended(List<Guid> listOrderIds, bool flag);

		IServiceMethodCall<List<ItemSaleEvent>> GetItemSaleEventsBySessionsExtended(List<Guid> listSessionIds, bool flag);

		IServiceMethodCall<BanquetDeliveryDishesReportInfo> GetBanquetDeliveryDishesReportInfo(List<Guid> list);

		IServiceMethodCall<OrderAndSessionDto> GetOrderEvents(List<Guid> orderId);

		IServiceMethodCall<List<UserEvent>> GetUserEventsList(DateTime dateFrom, DateTime dateTo, HashSet<DepartmentEntity> departments, HashSet<string> eventTypes, UserEventSeverity severity, Dictionary<string, object> filters);

		IServiceMethodCall<List<EventGroupMetadata>> GetUserEventGroups();

		IServiceMethodCall<List<EventAttributeMetadata>> GetUserEventAttributes();

		IServiceMethodCall<object> UpdateEventsJournalPresets(object presetsForService);

		IServiceMethodCall<ICollection<UserEvent>> GetEventsByRevision(int lastRevision);

		IServiceMethodCall<object> FireGetConnectionCode(Terminal terminal);
	}
}
