using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "salesAnalysis" service as the client calls it.
	/// </summary>
	public interface ISalesAnalysisService
	{
		IServiceMethodCall<SalesAnalysisReport> Build(DateTime dateFrom, DateTime dateTo, XyzAnalysisInterval xyzAnalysisInterval, HashSet<Guid> guids, HashSet<Guid> guids2, HashSet<Guid> guids3, bool isFoodcostReport);

		IServiceMethodCall<List<SalesAnalysisReport>> BuildReports(DateTime dateFrom, DateTime dateTo, DateTime baseDateFrom, DateTime baseDateTo, XyzAnalysisInterval xyzAnalysisInterval, HashSet<Guid> guids, HashSet<Guid> guids2, HashSet<Guid> guids3, bool isFoodcostReport);
	}
}
