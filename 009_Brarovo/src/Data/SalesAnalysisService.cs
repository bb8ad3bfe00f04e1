using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "salesAnalysis" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class SalesAnalysisService : ISalesAnalysisService
	{
		private readonly RemoteMethodCaller buildCaller;

		private readonly RemoteMethodCaller buildReportsCaller;

		internal SalesAnalysisService()
		{
			buildCaller = new RemoteMethodCaller("salesAnalysis", "build");
			buildCaller.AddArg("dateFrom", typeof(DateTime));
			buildCaller.AddArg("dateTo", typeof(DateTime));
			buildCaller.AddArg("xyzAnalysisInterval", typeof(XyzAnalysisInterval));
			buildCaller.AddArg("guids", typeof(HashSet<Guid>));
			buildCaller.AddArg("guids2", typeof(HashSet<Guid>));
			buildCaller.AddArg("guids3", typeof(HashSet<Guid>));
			buildCaller.AddArg("isFoodcostReport", typeof(bool));
			buildReportsCaller = new RemoteMethodCaller("salesAnalysis", "buildReports");
			buildReportsCaller.AddArg("dateFrom", typeof(DateTime));
			buildReportsCaller.AddArg("dateTo", typeof(DateTime));
			buildReportsCaller.AddArg("baseDateFrom", typeof(DateTime));
			buildReportsCaller.AddArg("baseDateTo", typeof(DateTime));
			buildReportsCaller.AddArg("xyzAnalysisInterval", typeof(XyzAnalysisInterval));
			buildReportsCaller.AddArg("guids", typeof(HashSet<Guid>));
			buildReportsCaller.AddArg("guids2", typeof(HashSet<Guid>));
			buildReportsCaller.AddArg("guids3", typeof(HashSet<Guid>));
			buildReportsCaller.AddArg("isFoodcostReport", typeof(bool));
		}

		public IServiceMethodCall<SalesAnalysisReport> Build(DateTime dateFrom, DateTime dateTo, XyzAnalysisInterval xyzAnalysisInterval, HashSet<Guid> guids, HashSet<Guid> guids2, HashSet<Guid> guids3, bool isFoodcostReport)
		{
			return buildCaller.CreateCall<SalesAnalysisReport>(new object[] { dateFrom, dateTo, xyzAnalysisInterval, guids, guids2, guids3, isFoodcostReport });
		}

		public IServiceMethodCall<List<SalesAnalysisReport>> BuildReports(DateTime dateFrom, DateTime dateTo, DateTime baseDateFrom, DateTime baseDateTo, XyzAnalysisInterval xyzAnalysisInterval, HashSet<Guid> guids, HashSet<Guid> guids2, HashSet<Guid> guids3, bool isFoodcostReport)
		{
			return buildReportsCaller.CreateCall<List<SalesAnalysisReport>>(new object[] { dateFrom, dateTo, baseDateFrom, baseDateTo, xyzAnalysisInterval, guids, guids2, guids3, isFoodcostReport });
		}
	}
}
