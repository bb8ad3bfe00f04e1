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
		IServiceMethodCall<List<Report>> BuildReports(object arg0, bool flag);

		IServiceMethodCall<Dictionary<string, OlapReportColumn>> GetAvailableColumns(OlapReports reportType);

		IServiceMethodCall<Report> BuildReport(OlapReports reportType, bool? buildSummary, ICollection<string> groupRowFields, ICollection<string> groupColumnFields, ICollection<string> aggregateFields, Dictionary<string, FilterCriteria> allFilters);

		IServiceMethodCall<Dictionary<string, ICollection<object>>> UniqueValues(OlapReports reportType, List<string> fields, Dictionary<string, FilterCriteria> filters);

		IServiceMethodCall<Dictionary<string, ICollection<object>>> ActualUniqueValues(OlapReports reportType, List<string> fields, Dictionary<string, FilterCriteria> filters);

		IServiceMethodCall<object> SaveOrUpdateOlapReportPreset(object olapReportSetting);
	}
}
