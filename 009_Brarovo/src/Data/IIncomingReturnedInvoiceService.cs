using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "incomingReturnedInvoice" service as the client calls it.
	/// </summary>
	public interface IIncomingReturnedInvoiceService
	{
		IServiceMethodCall<Dictionary<Guid, DocumentValidationResult>> UpdateCostPrices(ICollection<Guid> documentsId);

		IServiceMethodCall<Dictionary<Product, ProductValue>> GetCostPricesByDocument(object documentID);
	}
}
