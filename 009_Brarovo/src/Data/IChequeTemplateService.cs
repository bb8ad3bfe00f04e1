using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "chequeTemplate" service as the client calls it.
	/// </summary>
	public interface IChequeTemplateService
	{
		IServiceMethodCall<object> CreateOrUpdateTemplates(object changedRecords, string footerTemplate, string headerTemplate, string reportHeaderTemplate);
	}
}
