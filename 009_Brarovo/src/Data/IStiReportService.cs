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
	/// The server's "stiReport" service as the client calls it.
	/// </summary>
	public interface IStiReportService
	{
		IServiceMethodCall<StiReportTemplate> TryGetStiReportTemplate(StiReportType reportType);

		IServiceMethodCall<object> SaveOrUpdateTemplate(ByValue<StiReportTemplate> stiReportTemplate);

		IServiceMethodCall<object> DeleteTemplate(StiReportTemplate customTemplate);
	}
}
