using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "scheduledPayment" service as the client calls it.
	/// </summary>
	public interface IScheduledPaymentService
	{
		IServiceMethodCall<object> GetScheduledPaymentsRequests(DateTime dateFrom, DateTime dateTo, object arg2);

		IServiceMethodCall<object> SaveScheduledPaymentRequest(object paymentRequest);

		IServiceMethodCall<object> DeleteScheduledPaymentsRequests(object paymentRequestIds);

		IServiceMethodCall<object> UndeleteScheduledPaymentsRequests(object paymentRequestIds);

		IServiceMethodCall<int> GetGenerateScheduledPaymentsCount(object list, object arg1);

		IServiceMethodCall<object> GenerateScheduledPayments(object list, object arg1);

		IServiceMethodCall<object> GetScheduledPayments(DateTime dateFrom, DateTime dateTo, object paymentType, bool? paidValueFilter, object departments);

		IServiceMethodCall<object> ChangePaidStatusOfScheduledPayments(object list, bool isPaid);

		IServiceMethodCall<object> SaveScheduledPayment(object payment);

		IServiceMethodCall<object> DeleteScheduledPayments(List<Guid> list);

		IServiceMethodCall<object> CreateScheduledPaymentsTransactions(object list);

		IServiceMethodCall<object> GetExistsScheduledPaymentsTransactions(object list);
	}
}
