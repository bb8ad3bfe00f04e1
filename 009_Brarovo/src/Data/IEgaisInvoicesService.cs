using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "egaisInvoices" service as the client calls it.
	/// </summary>
	public interface IEgaisInvoicesService
	{
		IServiceMethodCall<EgaisAbstractInvoice> GetEgaisInvoice(Guid openedDocumentId);

		IServiceMethodCall<EgaisAbstractInvoice> FillSupplierProducts(object arg0, DateTime date);
	}
}
