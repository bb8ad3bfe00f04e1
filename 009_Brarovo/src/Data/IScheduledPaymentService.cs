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

		IServiceMethodCall<object> DeleteScheduledPaymentsRequests(List<Guid> paymentRequestIds);

		IServiceMethodCall<object> UndeleteScheduledPaymentsRequests(List<Guid> paymentRequestIds);

		IServiceMethodCall<int> GetGenerateScheduledPaymentsCount(object list, object arg1);

		IServiceMethodCall<List<GeneratePaymentsResult>> GenerateScheduledPayments(object list, object arg1);

		IServiceMethodCall<object> GetScheduledPayments(DateTime dateFrom, DateTime dateTo, ScheduledPaymentType paymentType, bool? paidValueFilter, object departments);

		IServiceMethodCall<List<ChangePaymentStatusResult>> ChangePaidStatusOfScheduledPayments(object list, bool isPaid);

		IServiceMethodCall<object> SaveScheduledPayment(object payment);

		IServiceMethodCall<List<DeletePaymentResult>> DeleteScheduledPayments(List<Guid> list);

		IServiceMethodCall<List<CreateTransactionResult>> CreateScheduledPaymentsTransactions(object list);

		IServiceMethodCall<List<GetTransactionResult>> GetExistsScheduledPaymentsTransactions(object list);
	}
}
