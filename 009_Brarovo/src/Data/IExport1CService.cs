using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "export1C" service as the client calls it.
	/// </summary>
	public interface IExport1CService
	{
		IServiceMethodCall<object> GetDefaultMapping();

		IServiceMethodCall<Export1CReport> BuildExport1CReport(object export1CMapping, DateTime dateFrom, DateTime dateTo);
	}
}
