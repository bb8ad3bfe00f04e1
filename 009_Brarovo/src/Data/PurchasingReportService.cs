using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "purchasingReport" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class PurchasingReportService : IPurchasingReportService
	{
		private readonly RemoteMethodCaller buildReportCaller;

		internal PurchasingReportService()
		{
			buildReportCaller = new RemoteMethodCaller("purchasingReport", "buildReport");
			buildReportCaller.AddArg("date", typeof(DateTime));
			buildReportCaller.AddArg("date2", typeof(DateTime));
			buildReportCaller.AddArg("selectedSuppliers", typeof(HashSet<User>));
			buildReportCaller.AddArg("selectedStores", typeof(HashSet<Store>));
		}

		public IServiceMethodCall<ICollection<PurchasingReportRecord>> BuildReport(DateTime date, DateTime date2, HashSet<User> selectedSuppliers, HashSet<Store> selectedStores)
		{
			return buildReportCaller.CreateCall<ICollection<PurchasingReportRecord>>(new object[] { date, date2, selectedSuppliers, selectedStores });
		}
	}
}
