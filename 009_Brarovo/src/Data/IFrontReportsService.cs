using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "frontReports" service as the client calls it.
	/// </summary>
	public interface IFrontReportsService
	{
		IServiceMethodCall<object> UndeleteFrontReport(FrontReport report);

		IServiceMethodCall<object> DeleteFrontReport(FrontReport report);

		IServiceMethodCall<object> AddFrontReport(ByValue<FrontReport> frontReportByValue);

		IServiceMethodCall<object> UpdateFrontReport(ByValue<FrontReport> frontReportByValue);
	}
}
