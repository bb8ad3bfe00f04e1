using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "scheduledPayment" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class ScheduledPaymentService : IScheduledPaymentService
	{
		private readonly RemoteMethodCaller getScheduledPaymentsRequestsCaller;

		private readonly RemoteMethodCaller saveScheduledPaymentRequestCaller;

		private readonly RemoteMethodCaller deleteScheduledPaymentsRequestsCaller;

		private readonly RemoteMethodCaller undeleteScheduledPaymentsRequestsCaller;

		private readonly RemoteMethodCaller getGenerateScheduledPaymentsCountCaller;

		private readonly RemoteMethodCaller generateScheduledPaymentsCaller;

		private readonly RemoteMethodCaller getScheduledPaymentsCaller;

		private readonly RemoteMethodCaller changePaidStatusOfScheduledPaymentsCaller;

		private readonly RemoteMethodCaller saveScheduledPaymentCaller;

		private readonly RemoteMethodCaller deleteScheduledPaymentsCaller;

		private readonly RemoteMethodCaller createScheduledPaymentsTransactionsCaller;

		private readonly RemoteMethodCaller getExistsScheduledPaymentsTransactionsCaller;

		internal ScheduledPaymentService()
		{
			getScheduledPaymentsRequestsCaller = new RemoteMethodCaller("scheduledPayment", "getScheduledPaymentsRequests");
			getScheduledPaymentsRequestsCaller.AddArg("dateFrom", typeof(DateTime));
			getScheduledPaymentsRequestsCaller.AddArg("dateTo", typeof(DateTime));
			getScheduledPaymentsRequestsCaller.AddArg("departmentEntitys", typeof(List<DepartmentEntity>));
			saveScheduledPaymentRequestCaller = new RemoteMethodCaller("scheduledPayment", "saveScheduledPaymentRequest");
			saveScheduledPaymentRequestCaller.AddArg("paymentRequest", typeof(AbstractScheduledPaymentRequest));
			deleteScheduledPaymentsRequestsCaller = new RemoteMethodCaller("scheduledPayment", "deleteScheduledPaymentsRequests");
			deleteScheduledPaymentsRequestsCaller.AddArg("paymentRequestIds", typeof(List<Guid>));
			undeleteScheduledPaymentsRequestsCaller = new RemoteMethodCaller("scheduledPayment", "undeleteScheduledPaymentsRequests");
			undeleteScheduledPaymentsRequestsCaller.AddArg("paymentRequestIds", typeof(List<Guid>));
			getGenerateScheduledPaymentsCountCaller = new RemoteMethodCaller("scheduledPayment", "getGenerateScheduledPaymentsCount");
			getGenerateScheduledPaymentsCountCaller.AddArg("list", typeof(List<AbstractScheduledPaymentRequest>));
			getGenerateScheduledPaymentsCountCaller.AddArg("departmentEntitys", typeof(List<DepartmentEntity>));
			generateScheduledPaymentsCaller = new RemoteMethodCaller("scheduledPayment", "generateScheduledPayments");
			generateScheduledPaymentsCaller.AddArg("list", typeof(List<AbstractScheduledPaymentRequest>));
			generateScheduledPaymentsCaller.AddArg("departmentEntitys", typeof(List<DepartmentEntity>));
			getScheduledPaymentsCaller = new RemoteMethodCaller("scheduledPayment", "getScheduledPayments");
			getScheduledPaymentsCaller.AddArg("dateFrom", typeof(DateTime));
			getScheduledPaymentsCaller.AddArg("dateTo", typeof(DateTime));
			getScheduledPaymentsCaller.AddArg("paymentType", typeof(ScheduledPaymentType));
			getScheduledPaymentsCaller.AddArg("paidValueFilter", typeof(bool?));
			getScheduledPaymentsCaller.AddArg("departments", typeof(ICollection<DepartmentEntity>));
			changePaidStatusOfScheduledPaymentsCaller = new RemoteMethodCaller("scheduledPayment", "changePaidStatusOfScheduledPayments");
			changePaidStatusOfScheduledPaymentsCaller.AddArg("list", typeof(List<AbstractScheduledPayment>));
			changePaidStatusOfScheduledPaymentsCaller.AddArg("isPaid", typeof(bool));
			saveScheduledPaymentCaller = new RemoteMethodCaller("scheduledPayment", "saveScheduledPayment");
			saveScheduledPaymentCaller.AddArg("payment", typeof(AbstractScheduledPayment));
			deleteScheduledPaymentsCaller = new RemoteMethodCaller("scheduledPayment", "deleteScheduledPayments");
			deleteScheduledPaymentsCaller.AddArg("list", typeof(List<Guid>));
			createScheduledPaymentsTransactionsCaller = new RemoteMethodCaller("scheduledPayment", "createScheduledPaymentsTransactions");
			createScheduledPaymentsTransactionsCaller.AddArg("list", typeof(List<AbstractScheduledPayment>));
			getExistsScheduledPaymentsTransactionsCaller = new RemoteMethodCaller("scheduledPayment", "getExistsScheduledPaymentsTransactions");
			getExistsScheduledPaymentsTransactionsCaller.AddArg("list", typeof(List<AbstractScheduledPayment>));
		}

		public IServiceMethodCall<List<AbstractScheduledPaymentRequest>> GetScheduledPaymentsRequests(DateTime dateFrom, DateTime dateTo, List<DepartmentEntity> departmentEntitys)
		{
			return getScheduledPaymentsRequestsCaller.CreateCall<List<AbstractScheduledPaymentRequest>>(new object[] { dateFrom, dateTo, departmentEntitys });
		}

		public IServiceMethodCall<AbstractScheduledPaymentRequest> SaveScheduledPaymentRequest(AbstractScheduledPaymentRequest paymentRequest)
		{
			return saveScheduledPaymentRequestCaller.CreateCall<AbstractScheduledPaymentRequest>(new object[] { paymentRequest });
		}

		public IServiceMethodCall<object> DeleteScheduledPaymentsRequests(List<Guid> paymentRequestIds)
		{
			return deleteScheduledPaymentsRequestsCaller.CreateCall<object>(new object[] { paymentRequestIds });
		}

		public IServiceMethodCall<object> UndeleteScheduledPaymentsRequests(List<Guid> paymentRequestIds)
		{
			return undeleteScheduledPaymentsRequestsCaller.CreateCall<object>(new object[] { paymentRequestIds });
		}

		public IServiceMethodCall<int> GetGenerateScheduledPaymentsCount(List<AbstractScheduledPaymentRequest> list, List<DepartmentEntity> departmentEntitys)
		{
			return getGenerateScheduledPaymentsCountCaller.CreateCall<int>(new object[] { list, departmentEntitys });
		}

		public IServiceMethodCall<List<GeneratePaymentsResult>> GenerateScheduledPayments(List<AbstractScheduledPaymentRequest> list, List<DepartmentEntity> departmentEntitys)
		{
			return generateScheduledPaymentsCaller.CreateCall<List<GeneratePaymentsResult>>(new object[] { list, departmentEntitys });
		}

		public IServiceMethodCall<List<AbstractScheduledPayment>> GetScheduledPayments(DateTime dateFrom, DateTime dateTo, ScheduledPaymentType paymentType, bool? paidValueFilter, ICollection<DepartmentEntity> departments)
		{
			return getScheduledPaymentsCaller.CreateCall<List<AbstractScheduledPayment>>(new object[] { dateFrom, dateTo, paymentType, paidValueFilter, departments });
		}

		public IServiceMethodCall<List<ChangePaymentStatusResult>> ChangePaidStatusOfScheduledPayments(List<AbstractScheduledPayment> list, bool isPaid)
		{
			return changePaidStatusOfScheduledPaymentsCaller.CreateCall<List<ChangePaymentStatusResult>>(new object[] { list, isPaid });
		}

		public IServiceMethodCall<AbstractScheduledPayment> SaveScheduledPayment(AbstractScheduledPayment payment)
		{
			return saveScheduledPaymentCaller.CreateCall<AbstractScheduledPayment>(new object[] { payment });
		}

		public IServiceMethodCall<List<DeletePaymentResult>> DeleteScheduledPayments(List<Guid> list)
		{
			return deleteScheduledPaymentsCaller.CreateCall<List<DeletePaymentResult>>(new object[] { list });
		}

		public IServiceMethodCall<List<CreateTransactionResult>> CreateScheduledPaymentsTransactions(List<AbstractScheduledPayment> list)
		{
			return createScheduledPaymentsTransactionsCaller.CreateCall<List<CreateTransactionResult>>(new object[] { list });
		}

		public IServiceMethodCall<List<GetTransactionResult>> GetExistsScheduledPaymentsTransactions(List<AbstractScheduledPayment> list)
		{
			return getExistsScheduledPaymentsTransactionsCaller.CreateCall<List<GetTransactionResult>>(new object[] { list });
		}
	}
}
