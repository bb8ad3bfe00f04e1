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
	/// The server's "export1C" service as the client calls it.
	/// </summary>
	public interface IExport1CService
	{
		IServiceMethodCall<ByValue<Export1CMapping>> GetDefaultMapping();

		IServiceMethodCall<Export1CReport> BuildExport1CReport(ByValue<Export1CMapping> export1CMapping, object dateFrom, object dateTo);
	}
}
