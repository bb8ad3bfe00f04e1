using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "incomingReturnedInvoice" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class IncomingReturnedInvoiceService : IIncomingReturnedInvoiceService
	{
		private readonly RemoteMethodCaller updateCostPricesCaller;

		private readonly RemoteMethodCaller getCostPricesByDocumentCaller;

		internal IncomingReturnedInvoiceService()
		{
			updateCostPricesCaller = new RemoteMethodCaller("incomingReturnedInvoice", "updateCostPrices");
			updateCostPricesCaller.AddArg("documentsId", typeof(ICollection<Guid>));
			getCostPricesByDocumentCaller = new RemoteMethodCaller("incomingReturnedInvoice", "getCostPricesByDocument");
			getCostPricesByDocumentCaller.AddArg("documentID", typeof(object));
		}

		public IServiceMethodCall<Dictionary<Guid, DocumentValidationResult>> UpdateCostPrices(ICollection<Guid> documentsId)
		{
			return updateCostPricesCaller.CreateCall<Dictionary<Guid, DocumentValidationResult>>(new object[] { documentsId });
		}

		public IServiceMethodCall<Dictionary<Product, ProductValue>> GetCostPricesByDocument(object documentID)
		{
			return getCostPricesByDocumentCaller.CreateCall<Dictionary<Product, ProductValue>>(new object[] { documentID });
		}
	}
}
