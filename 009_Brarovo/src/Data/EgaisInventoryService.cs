using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "egaisInventory" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class EgaisInventoryService : IEgaisInventoryService
	{
		private readonly RemoteMethodCaller buildInventoryReportCaller;

		internal EgaisInventoryService()
		{
			buildInventoryReportCaller = new RemoteMethodCaller("egaisInventory", "buildInventoryReport");
			buildInventoryReportCaller.AddArg("flag", typeof(bool));
			buildInventoryReportCaller.AddArg("flag2", typeof(bool));
			buildInventoryReportCaller.AddArg("flag3", typeof(bool));
			buildInventoryReportCaller.AddArg("strings", typeof(string[]));
			buildInventoryReportCaller.AddArg("departmentsToRequest", typeof(ICollection<DepartmentEntity>));
			buildInventoryReportCaller.AddArg("dateFrom", typeof(DateTime?));
			buildInventoryReportCaller.AddArg("dateTo", typeof(DateTime?));
			buildInventoryReportCaller.AddArg("guids", typeof(Guid[]));
		}

		public IServiceMethodCall<EgaisInventoryReport> BuildInventoryReport(bool flag, bool flag2, bool flag3, string[] strings, ICollection<DepartmentEntity> departmentsToRequest, DateTime? dateFrom, DateTime? dateTo, Guid[] guids)
		{
			return buildInventoryReportCaller.CreateCall<EgaisInventoryReport>(new object[] { flag, flag2, flag3, strings, departmentsToRequest, dateFrom, dateTo, guids });
		}
	}
}
