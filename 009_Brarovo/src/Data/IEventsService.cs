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
		IServiceMethodCall<object> GetOrderPaymentEvents(List<Guid> sessionBundle);

		IServiceMethodCall<object> GetOrderPaymentTransactions(List<Guid> sessionBundle);

		IServiceMethodCall<object> GetItemSaleEventsBySessions(List<Guid> sessionBundle);

		IServiceMethodCall<object> CreateExportedToStoreHouseEvent(string storeHouseExportPath);

		IServiceMethodCall<object> CreateExportedTo1CEvent(string m_exportPath);

		IServiceMethodCall<object> GetCloseEventBySessionId(object valueOrFakeDefault);

		IServiceMethodCall<object> GetItemSaleEvents(List<Guid> listOrderIds);

		IServiceMethodCall<object> GetSessionFullReport(object valueOrFakeDefault);

		IServiceMethodCall<object> GetCloseSessionEvents(DateTime dateFrom, DateTime dateTo, object arg2, object departmentList);

		IServiceMethodCall<object> UpdateOrderPaymentTransactions(object paymentTransactions);

		IServiceMethodCall<object> GetOrderPaymentAndTransactionsAndPayInOutEvents(List<Guid> sessionIds);

		IServiceMethodCall<object> GetItemSaleEventsExtended(List<Guid> listOrderIds, bool flag);

		IServiceMethodCall<object> GetItemSaleEventsBySessionsExtended(List<Guid> listSessionIds, bool flag);

		IServiceMethodCall<object> GetBanquetDeliveryDishesReportInfo(List<Guid> list);

		IServiceMethodCall<object> GetOrderEvents(List<Guid> orderId);

		IServiceMethodCall<List<UserEvent>> GetUserEventsList(DateTime dateFrom, DateTime dateTo, object departments, HashSet<string> eventTypes, UserEventSeverity severity, Dictionary<string, object> filters);

		IServiceMethodCall<List<EventGroupMetadata>> GetUserEventGroups();

		IServiceMethodCall<List<EventAttributeMetadata>> GetUserEventAttributes();

		IServiceMethodCall<object> UpdateEventsJournalPresets(object presetsForService);

		IServiceMethodCall<ICollection<UserEvent>> GetEventsByRevision(int lastRevision);

		IServiceMethodCall<object> FireGetConnectionCode(Terminal terminal);
	}
}
