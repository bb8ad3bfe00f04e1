using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "stiReport" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class StiReportService : IStiReportService
	{
		private readonly RemoteMethodCaller tryGetStiReportTemplateCaller;

		private readonly RemoteMethodCaller saveOrUpdateTemplateCaller;

		private readonly RemoteMethodCaller deleteTemplateCaller;

		internal StiReportService()
		{
			tryGetStiReportTemplateCaller = new RemoteMethodCaller("stiReport", "tryGetStiReportTemplate");
			tryGetStiReportTemplateCaller.AddArg("reportType", typeof(StiReportType));
			saveOrUpdateTemplateCaller = new RemoteMethodCaller("stiReport", "saveOrUpdateTemplate");
			saveOrUpdateTemplateCaller.AddArg("stiReportTemplate", typeof(object));
			deleteTemplateCaller = new RemoteMethodCaller("stiReport", "deleteTemplate");
			deleteTemplateCaller.AddArg("customTemplate", typeof(StiReportTemplate));
		}

		public IServiceMethodCall<StiReportTemplate> TryGetStiReportTemplate(StiReportType reportType)
		{
			return tryGetStiReportTemplateCaller.CreateCall<StiReportTemplate>(new object[] { reportType });
		}

		public IServiceMethodCall<object> SaveOrUpdateTemplate(object stiReportTemplate)
		{
			return saveOrUpdateTemplateCaller.CreateCall<object>(new object[] { stiReportTemplate });
		}

		public IServiceMethodCall<object> DeleteTemplate(StiReportTemplate customTemplate)
		{
			return deleteTemplateCaller.CreateCall<object>(new object[] { customTemplate });
		}
	}
}
