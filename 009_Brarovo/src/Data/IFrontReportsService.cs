using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "frontReports" service as the client calls it.
	/// </summary>
	public interface IFrontReportsService
	{
		IServiceMethodCall<object> UndeleteFrontReport(FrontReport report);

		IServiceMethodCall<object> DeleteFrontReport(FrontReport report);

		IServiceMethodCall<object> AddFrontReport(object frontReportByValue);

		IServiceMethodCall<object> UpdateFrontReport(object frontReportByValue);
	}
}
