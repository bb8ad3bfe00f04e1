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
			buildExport1CReportCaller.AddArg("export1CMapping", typeof(ByValue<Export1CMapping>));
			buildExport1CReportCaller.AddArg("dateFrom", typeof(object));
			buildExport1CReportCaller.AddArg("dateTo", typeof(object));
		}

		public IServiceMethodCall<ByValue<Export1CMapping>> GetDefaultMapping()
		{
			return getDefaultMappingCaller.CreateCall<ByValue<Export1CMapping>>(new object[0]);
		}

		public IServiceMethodCall<Export1CReport> BuildExport1CReport(ByValue<Export1CMapping> export1CMapping, object dateFrom, object dateTo)
		{
			return buildExport1CReportCaller.CreateCall<Export1CReport>(new object[] { export1CMapping, dateFrom, dateTo });
		}
	}
}
