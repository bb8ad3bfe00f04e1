using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "egaisInventory" service as the client calls it.
	/// </summary>
	public interface IEgaisInventoryService
	{
		IServiceMethodCall<EgaisInventoryReport> BuildInventoryReport(bool flag, bool flag2, bool flag3, string[] strings, ICollection<DepartmentEntity> departmentsToRequest, DateTime? dateFrom, DateTime? dateTo, Guid[] guids);
	}
}
