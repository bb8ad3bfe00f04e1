using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "egaisBalance" service as the client calls it.
	/// </summary>
	public interface IEgaisBalanceService
	{
		IServiceMethodCall<object> SendBalanceRequest(Guid[] guids);

		IServiceMethodCall<List<DocumentValidationResult>> SaveNewBalanceRequest(EgaisBalanceDocument[] egaisBalanceDocuments);
	}
}
