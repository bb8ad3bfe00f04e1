using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "frontReports" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class FrontReportsService : IFrontReportsService
	{
		private readonly RemoteMethodCaller undeleteFrontReportCaller;

		private readonly RemoteMethodCaller deleteFrontReportCaller;

		private readonly RemoteMethodCaller addFrontReportCaller;

		private readonly RemoteMethodCaller updateFrontReportCaller;

		internal FrontReportsService()
		{
			undeleteFrontReportCaller = new RemoteMethodCaller("frontReports", "undeleteFrontReport");
			undeleteFrontReportCaller.AddArg("report", typeof(FrontReport));
			deleteFrontReportCaller = new RemoteMethodCaller("frontReports", "deleteFrontReport");
			deleteFrontReportCaller.AddArg("report", typeof(FrontReport));
			addFrontReportCaller = new RemoteMethodCaller("frontReports", "addFrontReport");
			addFrontReportCaller.AddArg("frontReportByValue", typeof(object));
			updateFrontReportCaller = new RemoteMethodCaller("frontReports", "updateFrontReport");
			updateFrontReportCaller.AddArg("frontReportByValue", typeof(object));
		}

		public IServiceMethodCall<object> UndeleteFrontReport(FrontReport report)
		{
			return undeleteFrontReportCaller.CreateCall<object>(new object[] { report });
		}

		public IServiceMethodCall<object> DeleteFrontReport(FrontReport report)
		{
			return deleteFrontReportCaller.CreateCall<object>(new object[] { report });
		}

		public IServiceMethodCall<object> AddFrontReport(object frontReportByValue)
		{
			return addFrontReportCaller.CreateCall<object>(new object[] { frontReportByValue });
		}

		public IServiceMethodCall<object> UpdateFrontReport(object frontReportByValue)
		{
			return updateFrontReportCaller.CreateCall<object>(new object[] { frontReportByValue });
		}
	}
}
