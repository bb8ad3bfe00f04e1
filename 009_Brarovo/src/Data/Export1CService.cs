using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "export1C" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class Export1CService : IExport1CService
	{
		private readonly RemoteMethodCaller getDefaultMappingCaller;

		private readonly RemoteMethodCaller buildExport1CReportCaller;

		internal Export1CService()
		{
			getDefaultMappingCaller = new RemoteMethodCaller("export1C", "getDefaultMapping");
			buildExport1CReportCaller = new RemoteMethodCaller("export1C", "buildExport1CReport");
			buildExport1CReportCaller.AddArg("export1CMapping", typeof(object));
			buildExport1CReportCaller.AddArg("dateFrom", typeof(DateTime));
			buildExport1CReportCaller.AddArg("dateTo", typeof(DateTime));
		}

		public IServiceMethodCall<object> GetDefaultMapping()
		{
			return getDefaultMappingCaller.CreateCall<object>(new object[0]);
		}

		public IServiceMethodCall<Export1CReport> BuildExport1CReport(object export1CMapping, DateTime dateFrom, DateTime dateTo)
		{
			return buildExport1CReportCaller.CreateCall<Export1CReport>(new object[] { export1CMapping, dateFrom, dateTo });
		}
	}
}
