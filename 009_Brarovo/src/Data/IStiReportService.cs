using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "stiReport" service as the client calls it.
	/// </summary>
	public interface IStiReportService
	{
		IServiceMethodCall<StiReportTemplate> TryGetStiReportTemplate(StiReportType reportType);

		IServiceMethodCall<object> SaveOrUpdateTemplate(object stiReportTemplate);

		IServiceMethodCall<object> DeleteTemplate(StiReportTemplate customTemplate);
	}
}
