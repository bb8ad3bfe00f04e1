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
			getScheduledPaymentsRequestsCaller.AddArg("arg2", typeof(object));
			saveScheduledPaymentRequestCaller = new RemoteMethodCaller("scheduledPayment", "saveScheduledPaymentRequest");
			saveScheduledPaymentRequestCaller.AddArg("paymentRequest", typeof(object));
			deleteScheduledPaymentsRequestsCaller = new RemoteMethodCaller("scheduledPayment", "deleteScheduledPaymentsRequests");
			deleteScheduledPaymentsRequestsCaller.AddArg("paymentRequestIds", typeof(List<Guid>));
			undeleteScheduledPaymentsRequestsCaller = new RemoteMethodCaller("scheduledPayment", "undeleteScheduledPaymentsRequests");
			undeleteScheduledPaymentsRequestsCaller.AddArg("paymentRequestIds", typeof(List<Guid>));
			getGenerateScheduledPaymentsCountCaller = new RemoteMethodCaller("scheduledPayment", "getGenerateScheduledPaymentsCount");
			getGenerateScheduledPaymentsCountCaller.AddArg("list", typeof(object));
			getGenerateScheduledPaymentsCountCaller.AddArg("arg1", typeof(object));
			generateScheduledPaymentsCaller = new RemoteMethodCaller("scheduledPayment", "generateScheduledPayments");
			generateScheduledPaymentsCaller.AddArg("list", typeof(object));
			generateScheduledPaymentsCaller.AddArg("arg1", typeof(object));
			getScheduledPaymentsCaller = new RemoteMethodCaller("scheduledPayment", "getScheduledPayments");
			getScheduledPaymentsCaller.AddArg("dateFrom", typeof(DateTime));
			getScheduledPaymentsCaller.AddArg("dateTo", typeof(DateTime));
			getScheduledPaymentsCaller.AddArg("paymentType", typeof(ScheduledPaymentType));
			getScheduledPaymentsCaller.AddArg("paidValueFilter", typeof(bool?));
			getScheduledPaymentsCaller.AddArg("departments", typeof(object));
			changePaidStatusOfScheduledPaymentsCaller = new RemoteMethodCaller("scheduledPayment", "changePaidStatusOfScheduledPayments");
			changePaidStatusOfScheduledPaymentsCaller.AddArg("list", typeof(object));
			changePaidStatusOfScheduledPaymentsCaller.AddArg("isPaid", typeof(bool));
			saveScheduledPaymentCaller = new RemoteMethodCaller("scheduledPayment", "saveScheduledPayment");
			saveScheduledPaymentCaller.AddArg("payment", typeof(object));
			deleteScheduledPaymentsCaller = new RemoteMethodCaller("scheduledPayment", "deleteScheduledPayments");
			deleteScheduledPaymentsCaller.AddArg("list", typeof(List<Guid>));
			createScheduledPaymentsTransactionsCaller = new RemoteMethodCaller("scheduledPayment", "createScheduledPaymentsTransactions");
			createScheduledPaymentsTransactionsCaller.AddArg("list", typeof(object));
			getExistsScheduledPaymentsTransactionsCaller = new RemoteMethodCaller("scheduledPayment", "getExistsScheduledPaymentsTransactions");
			getExistsScheduledPaymentsTransactionsCaller.AddArg("list", typeof(object));
		}

		public IServiceMethodCall<object> GetScheduledPaymentsRequests(DateTime dateFrom, DateTime dateTo, object arg2)
		{
			return getScheduledPaymentsRequestsCaller.CreateCall<object>(new object[] { dateFrom, dateTo, arg2 });
		}

		public IServiceMethodCall<object> SaveScheduledPaymentRequest(object paymentRequest)
		{
			return saveScheduledPaymentRequestCaller.CreateCall<object>(new object[] { paymentRequest });
		}

		public IServiceMethodCall<object> DeleteScheduledPaymentsRequests(List<Guid> paymentRequestIds)
		{
			return deleteScheduledPaymentsRequestsCaller.CreateCall<object>(new object[] { paymentRequestIds });
		}

		public IServiceMethodCall<object> UndeleteScheduledPaymentsRequests(List<Guid> paymentRequestIds)
		{
			return undeleteScheduledPaymentsRequestsCaller.CreateCall<object>(new object[] { paymentRequestIds });
		}

		public IServiceMethodCall<int> GetGenerateScheduledPaymentsCount(object list, object arg1)
		{
			return getGenerateScheduledPaymentsCountCaller.CreateCall<int>(new object[] { list, arg1 });
		}

		public IServiceMethodCall<List<GeneratePaymentsResult>> GenerateScheduledPayments(object list, object arg1)
		{
			return generateScheduledPaymentsCaller.CreateCall<List<GeneratePaymentsResult>>(new object[] { list, arg1 });
		}

		public IServiceMethodCall<object> GetScheduledPayments(DateTime dateFrom, DateTime dateTo, ScheduledPaymentType paymentType, bool? paidValueFilter, object departments)
		{
			return getScheduledPaymentsCaller.CreateCall<object>(new object[] { dateFrom, dateTo, paymentType, paidValueFilter, departments });
		}

		public IServiceMethodCall<List<ChangePaymentStatusResult>> ChangePaidStatusOfScheduledPayments(object list, bool isPaid)
		{
			return changePaidStatusOfScheduledPaymentsCaller.CreateCall<List<ChangePaymentStatusResult>>(new object[] { list, isPaid });
		}

		public IServiceMethodCall<object> SaveScheduledPayment(object payment)
		{
			return saveScheduledPaymentCaller.CreateCall<object>(new object[] { payment });
		}

		public IServiceMethodCall<List<DeletePaymentResult>> DeleteScheduledPayments(List<Guid> list)
		{
			return deleteScheduledPaymentsCaller.CreateCall<List<DeletePaymentResult>>(new object[] { list });
		}

		public IServiceMethodCall<List<CreateTransactionResult>> CreateScheduledPaymentsTransactions(object list)
		{
			return createScheduledPaymentsTransactionsCaller.CreateCall<List<CreateTransactionResult>>(new object[] { list });
		}

		public IServiceMethodCall<List<GetTransactionResult>> GetExistsScheduledPaymentsTransactions(object list)
		{
			return getExistsScheduledPaymentsTransactionsCaller.CreateCall<List<GetTransactionResult>>(new object[] { list });
		}
	}
}
