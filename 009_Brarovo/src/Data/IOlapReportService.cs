using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "olapReport" service as the client calls it.
	/// </summary>
	public interface IOlapReportService
	{
		IServiceMethodCall<object> BuildReports(object arg0, bool flag);

		IServiceMethodCall<object> GetAvailableColumns(object reportType);

		IServiceMethodCall<object> BuildReport(object reportType, bool? buildSummary, ICollection<string> groupRowFields, ICollection<string> groupColumnFields, ICollection<string> aggregateFields, object allFilters);

		IServiceMethodCall<Dictionary<string, ICollection<object>>> UniqueValues(object reportType, List<string> fields, object filters);

		IServiceMethodCall<Dictionary<string, ICollection<object>>> ActualUniqueValues(object reportType, List<string> fields, object filters);

		IServiceMethodCall<object> SaveOrUpdateOlapReportPreset(object olapReportSetting);
	}
}
