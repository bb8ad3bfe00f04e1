using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "payroll" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class PayrollService : IPayrollService
	{
		private readonly RemoteMethodCaller getPayrollItemsCaller;

		private readonly RemoteMethodCaller getPayrollItemsForPeriodCaller;

		internal PayrollService()
		{
			getPayrollItemsCaller = new RemoteMethodCaller("payroll", "getPayrollItems");
			getPayrollItemsCaller.AddArg("documentId", typeof(Guid));
			getPayrollItemsForPeriodCaller = new RemoteMethodCaller("payroll", "getPayrollItemsForPeriod");
			getPayrollItemsForPeriodCaller.AddArg("period", typeof(DateInterval));
			getPayrollItemsForPeriodCaller.AddArg("department", typeof(DepartmentEntity));
		}

		public IServiceMethodCall<List<PayrollItem>> GetPayrollItems(Guid documentId)
		{
			return getPayrollItemsCaller.CreateCall<List<PayrollItem>>(new object[] { documentId });
		}

		public IServiceMethodCall<List<PayrollItem>> GetPayrollItemsForPeriod(DateInterval period, DepartmentEntity department)
		{
			return getPayrollItemsForPeriodCaller.CreateCall<List<PayrollItem>>(new object[] { period, department });
		}
	}
}
