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
		IServiceMethodCall<object> GetPayrollItems(Guid documentId);

		IServiceMethodCall<object> GetPayrollItemsForPeriod(DateInterval period, DepartmentEntity department);
	}
}
