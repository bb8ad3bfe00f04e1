using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "egaisInvoices" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class EgaisInvoicesService : IEgaisInvoicesService
	{
		private readonly RemoteMethodCaller getEgaisInvoiceCaller;

		private readonly RemoteMethodCaller fillSupplierProductsCaller;

		internal EgaisInvoicesService()
		{
			getEgaisInvoiceCaller = new RemoteMethodCaller("egaisInvoices", "getEgaisInvoice");
			getEgaisInvoiceCaller.AddArg("openedDocumentId", typeof(Guid));
			fillSupplierProductsCaller = new RemoteMethodCaller("egaisInvoices", "fillSupplierProducts");
			fillSupplierProductsCaller.AddArg("arg0", typeof(object));
			fillSupplierProductsCaller.AddArg("date", typeof(DateTime));
		}

		public IServiceMethodCall<EgaisAbstractInvoice> GetEgaisInvoice(Guid openedDocumentId)
		{
			return getEgaisInvoiceCaller.CreateCall<EgaisAbstractInvoice>(new object[] { openedDocumentId });
		}

		public IServiceMethodCall<EgaisAbstractInvoice> FillSupplierProducts(object arg0, DateTime date)
		{
			return fillSupplierProductsCaller.CreateCall<EgaisAbstractInvoice>(new object[] { arg0, date });
		}
	}
}
