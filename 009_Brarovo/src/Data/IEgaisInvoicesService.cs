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
	/// The server's "egaisInvoices" service as the client calls it.
	/// </summary>
	public interface IEgaisInvoicesService
	{
		IServiceMethodCall<object> GetEgaisInvoice(object openedDocumentId);

		IServiceMethodCall<object> FillSupplierProducts(object arg0, DateTime date);
	}
}
