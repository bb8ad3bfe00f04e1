using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "olapReport" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class OlapReportService : IOlapReportService
	{
		private readonly RemoteMethodCaller buildReportsCaller;

		private readonly RemoteMethodCaller getAvailableColumnsCaller;

		private readonly RemoteMethodCaller buildReportCaller;

		private readonly RemoteMethodCaller uniqueValuesCaller;

		private readonly RemoteMethodCaller actualUniqueValuesCaller;

		private readonly RemoteMethodCaller saveOrUpdateOlapReportPresetCaller;

		internal OlapReportService()
		{
			buildReportsCaller = new RemoteMethodCaller("olapReport", "buildReports");
			buildReportsCaller.AddArg("arg0", typeof(object));
			buildReportsCaller.AddArg("flag", typeof(bool));
			getAvailableColumnsCaller = new RemoteMethodCaller("olapReport", "getAvailableColumns");
			getAvailableColumnsCaller.AddArg("reportType", typeof(OlapReports));
			buildReportCaller = new RemoteMethodCaller("olapReport", "buildReport");
			buildReportCaller.AddArg("reportType", typeof(OlapReports));
			buildReportCaller.AddArg("buildSummary", typeof(bool?));
			buildReportCaller.AddArg("groupRowFields", typeof(ICollection<string>));
			buildReportCaller.AddArg("groupColumnFields", typeof(ICollection<string>));
			buildReportCaller.AddArg("aggregateFields", typeof(ICollection<string>));
			buildReportCaller.AddArg("allFilters", typeof(Dictionary<string, FilterCriteria>));
			uniqueValuesCaller = new RemoteMethodCaller("olapReport", "uniqueValues");
			uniqueValuesCaller.AddArg("reportType", typeof(OlapReports));
			uniqueValuesCaller.AddArg("fields", typeof(List<string>));
			uniqueValuesCaller.AddArg("filters", typeof(Dictionary<string, FilterCriteria>));
			actualUniqueValuesCaller = new RemoteMethodCaller("olapReport", "actualUniqueValues");
			actualUniqueValuesCaller.AddArg("reportType", typeof(OlapReports));
			actualUniqueValuesCaller.AddArg("fields", typeof(List<string>));
			actualUniqueValuesCaller.AddArg("filters", typeof(Dictionary<string, FilterCriteria>));
			saveOrUpdateOlapReportPresetCaller = new RemoteMethodCaller("olapReport", "saveOrUpdateOlapReportPreset");
			saveOrUpdateOlapReportPresetCaller.AddArg("olapReportSetting", typeof(object));
		}

		public IServiceMethodCall<List<Report>> BuildReports(object arg0, bool flag)
		{
			return buildReportsCaller.CreateCall<List<Report>>(new object[] { arg0, flag });
		}

		public IServiceMethodCall<Dictionary<string, OlapReportColumn>> GetAvailableColumns(OlapReports reportType)
		{
			return getAvailableColumnsCaller.CreateCall<Dictionary<string, OlapReportColumn>>(new object[] { reportType });
		}

		public IServiceMethodCall<Report> BuildReport(OlapReports reportType, bool? buildSummary, ICollection<string> groupRowFields, ICollection<string> groupColumnFields, ICollection<string> aggregateFields, Dictionary<string, FilterCriteria> allFilters)
		{
			return buildReportCaller.CreateCall<Report>(new object[] { reportType, buildSummary, groupRowFields, groupColumnFields, aggregateFields, allFilters });
		}

		public IServiceMethodCall<Dictionary<string, ICollection<object>>> UniqueValues(OlapReports reportType, List<string> fields, Dictionary<string, FilterCriteria> filters)
		{
			return uniqueValuesCaller.CreateCall<Dictionary<string, ICollection<object>>>(new object[] { reportType, fields, filters });
		}

		public IServiceMethodCall<Dictionary<string, ICollection<object>>> ActualUniqueValues(OlapReports reportType, List<string> fields, Dictionary<string, FilterCriteria> filters)
		{
			return actualUniqueValuesCaller.CreateCall<Dictionary<string, ICollection<object>>>(new object[] { reportType, fields, filters });
		}

		public IServiceMethodCall<object> SaveOrUpdateOlapReportPreset(object olapReportSetting)
		{
			return saveOrUpdateOlapReportPresetCaller.CreateCall<object>(new object[] { olapReportSetting });
		}
	}
}
