using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "chequeTemplate" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class ChequeTemplateService : IChequeTemplateService
	{
		private readonly RemoteMethodCaller createOrUpdateTemplatesCaller;

		internal ChequeTemplateService()
		{
			createOrUpdateTemplatesCaller = new RemoteMethodCaller("chequeTemplate", "createOrUpdateTemplates");
			createOrUpdateTemplatesCaller.AddArg("changedRecords", typeof(object));
			createOrUpdateTemplatesCaller.AddArg("footerTemplate", typeof(string));
			createOrUpdateTemplatesCaller.AddArg("headerTemplate", typeof(string));
			createOrUpdateTemplatesCaller.AddArg("reportHeaderTemplate", typeof(string));
		}

		public IServiceMethodCall<object> CreateOrUpdateTemplates(object changedRecords, string footerTemplate, string headerTemplate, string reportHeaderTemplate)
		{
			return createOrUpdateTemplatesCaller.CreateCall<object>(new object[] { changedRecords, footerTemplate, headerTemplate, reportHeaderTemplate });
		}
	}
}
