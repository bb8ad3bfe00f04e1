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
		IServiceMethodCall<List<AbstractScheduledPaymentRequest>> GetScheduledPaymentsRequests(DateTime dateFrom, DateTime dateTo, List<DepartmentEntity> departmentEntitys);

		IServiceMethodCall<AbstractScheduledPaymentRequest> SaveScheduledPaymentRequest(AbstractScheduledPaymentRequest paymentRequest);

		IServiceMethodCall<object> DeleteScheduledPaymentsRequests(List<Guid> paymentRequestIds);

		IServiceMethodCall<object> UndeleteScheduledPaymentsRequests(List<Guid> paymentRequestIds);

		IServiceMethodCall<int> GetGenerateScheduledPaymentsCount(List<AbstractScheduledPaymentRequest> list, List<DepartmentEntity> departmentEntitys);

		IServiceMethodCall<List<GeneratePaymentsResult>> GenerateScheduledPayments(List<AbstractScheduledPaymentRequest> list, List<DepartmentEntity> departmentEntitys);

		IServiceMethodCall<List<AbstractScheduledPayment>> GetScheduledPayments(DateTime dateFrom, DateTime dateTo, ScheduledPaymentType paymentType, bool? paidValueFilter, ICollection<DepartmentEntity> departments);

		IServiceMethodCall<List<ChangePaymentStatusResult>> ChangePaidStatusOfScheduledPayments(List<AbstractScheduledPayment> list, bool isPaid);

		IServiceMethodCall<AbstractScheduledPayment> SaveScheduledPayment(AbstractScheduledPayment payment);

		IServiceMethodCall<List<DeletePaymentResult>> DeleteScheduledPayments(List<Guid> list);

		IServiceMethodCall<List<CreateTransactionResult>> CreateScheduledPaymentsTransactions(List<AbstractScheduledPayment> list);

		IServiceMethodCall<List<GetTransactionResult>> GetExistsScheduledPaymentsTransactions(List<AbstractScheduledPayment> list);
	}
}
