using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "payroll" service as the client calls it.
	/// </summary>
	public interface IPayrollService
	{
		IServiceMethodCall<List<PayrollItem>> GetPayrollItems(Guid documentId);

		IServiceMethodCall<List<PayrollItem>> GetPayrollItemsForPeriod(DateInterval period, DepartmentEntity department);
	}
}
